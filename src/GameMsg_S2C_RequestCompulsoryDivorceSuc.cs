/*
 * Payload-free success reply for a compulsory divorce request; it carries only its code.
 */
using System;

public class GameMsg_S2C_RequestCompulsoryDivorceSuc : GameMsgBase
{
    public GameMsg_S2C_RequestCompulsoryDivorceSuc() : base((UInt16)GameMsgCode.ResRequestCompulsoryDivorceSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RequestCompulsoryDivorceSuc();
    }
}

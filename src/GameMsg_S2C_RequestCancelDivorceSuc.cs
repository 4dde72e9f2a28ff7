/*
 * Payload-free success reply for cancelling a divorce; it carries only its code.
 */
using System;

public class GameMsg_S2C_RequestCancelDivorceSuc : GameMsgBase
{
    public GameMsg_S2C_RequestCancelDivorceSuc() : base((UInt16)GameMsgCode.ResRequestCancelDivorceSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RequestCancelDivorceSuc();
    }
}

/*
 * Separate success reply identified solely by its message code; it declares no payload fields.
 */
using System;

public class GameMsg_S2C_RequestSeparateSuc : GameMsgBase
{
    public GameMsg_S2C_RequestSeparateSuc() : base((UInt16)GameMsgCode.RequestSeparateSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RequestSeparateSuc();
    }
}

/*
 * Instance zone info failure reply holding only its message code; nothing is decoded.
 */
using System;

public class GameMsg_S2C_SendInstanceZoneInfoFail : GameMsgBase
{
    public GameMsg_S2C_SendInstanceZoneInfoFail() : base((UInt16)GameMsgCode.ResInstanceZoneInfoFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SendInstanceZoneInfoFail();
    }
}

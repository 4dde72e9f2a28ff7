/*
 * Server message with no payload fields; only its message code is carried.
 */
using System;

public class GameMsg_S2C_SyncRoundMark : GameMsgBase
{
    public GameMsg_S2C_SyncRoundMark() : base((UInt16)GameMsgCode.SyncRoundMark)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SyncRoundMark();
    }
}

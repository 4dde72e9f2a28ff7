/*
 * Server message without payload fields of its own; only its message code is carried.
 */
using System;

public class GameMsg_S2C_UpdateDanceGroupBadgeResult : GameMsgBase
{
    public GameMsg_S2C_UpdateDanceGroupBadgeResult() : base((UInt16)GameMsgCode.UpdateDanceGroupBadgeResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_UpdateDanceGroupBadgeResult();
    }
}

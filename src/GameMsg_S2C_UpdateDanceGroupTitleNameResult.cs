/*
 * Server message with no fields of its own; only its message code is carried.
 */
using System;

public class GameMsg_S2C_UpdateDanceGroupTitleNameResult : GameMsgBase
{
    public GameMsg_S2C_UpdateDanceGroupTitleNameResult() : base((UInt16)GameMsgCode.UpdateDanceGroupTitleNameResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_UpdateDanceGroupTitleNameResult();
    }
}

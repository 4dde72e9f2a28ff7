/*
 * Signals that fetching all activity info failed. It has no payload fields beyond its message
 * code.
 */
using System;

public class GameMsg_S2C_GetAllActivitiesInfoFail : GameMsgBase
{
    public GameMsg_S2C_GetAllActivitiesInfoFail() : base((UInt16)GameMsgCode.GetAllActivitiesInfoFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetAllActivitiesInfoFail();
    }
}

/*
 * Signals that claiming a festival bless reward failed. It has no fields beyond its message code.
 */
using System;

public class GameMsg_S2C_GetFestivalBlessRewardFail : GameMsgBase
{
    public GameMsg_S2C_GetFestivalBlessRewardFail() : base((UInt16)GameMsgCode.GetFestivalBlessRewardFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetFestivalBlessRewardFail();
    }
}

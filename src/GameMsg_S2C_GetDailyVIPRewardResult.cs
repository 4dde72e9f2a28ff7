/*
 * Reports the daily VIP reward result. It declares no fields, so only its message code is
 * delivered.
 */
using System;

public class GameMsg_S2C_GetDailyVIPRewardResult : GameMsgBase
{
    public GameMsg_S2C_GetDailyVIPRewardResult() : base((UInt16)GameMsgCode.GetDailyVIPRewardResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetDailyVIPRewardResult();
    }
}

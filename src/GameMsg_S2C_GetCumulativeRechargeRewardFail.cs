/*
 * Signals that claiming a cumulative recharge reward failed. It declares no fields beyond its
 * message code.
 */
using System;

public class GameMsg_S2C_GetCumulativeRechargeRewardFail : GameMsgBase
{
    public GameMsg_S2C_GetCumulativeRechargeRewardFail() : base((UInt16)GameMsgCode.GetCumulativeRechargeRewardFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetCumulativeRechargeRewardFail();
    }
}

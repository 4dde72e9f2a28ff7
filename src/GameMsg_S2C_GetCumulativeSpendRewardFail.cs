/*
 * Signals that claiming a cumulative spend reward failed. It declares no fields beyond its message
 * code.
 */
using System;

public class GameMsg_S2C_GetCumulativeSpendRewardFail : GameMsgBase
{
    public GameMsg_S2C_GetCumulativeSpendRewardFail() : base((UInt16)GameMsgCode.GetCumulativeSpendRewardFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetCumulativeSpendRewardFail();
    }
}

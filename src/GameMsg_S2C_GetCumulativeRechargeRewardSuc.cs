using System;

public class GameMsg_S2C_GetCumulativeRechargeRewardSuc : GameMsgBase
{
    public GameMsg_S2C_GetCumulativeRechargeRewardSuc() : base((UInt16)GameMsgCode.GetCumulativeRechargeRewardSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetCumulativeRechargeRewardSuc();
    }
}

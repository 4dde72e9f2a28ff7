using System;

public class GameMsg_S2C_GetRechargeRewardsRulesSuc : GameMsgBase
{
    public GameMsg_S2C_GetRechargeRewardsRulesSuc() : base((UInt16)GameMsgCode.GetRechargerRewardSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetRechargeRewardsRulesSuc();
    }
}

/*
 * Decodes first-payment reward data: a counted list of charge reward rules, then a counted list of
 * reward items. Each element reads itself from the shared buffer.
 */
using System;
using System.Collections.Generic;

public class GameMsg_S2C_GetFirstPaymentRewardsRes : GameMsgBase
{
    public List<ChargeRewardRule> m_RuleList = new List<ChargeRewardRule>();
    public List<RewardItemElem> m_listRewards = new List<RewardItemElem>();

    public GameMsg_S2C_GetFirstPaymentRewardsRes() : base((UInt16)GameMsgCode.GetFirstPaymentRewardsRes)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetFirstPaymentRewardsRes();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        // Both lists are cleared before refill so a reused instance never mixes in old entries.
        m_RuleList.Clear();
        UInt16 nRuleSize = DataIn.GetUShort();
        for (int i = 0; i < nRuleSize; i++)
        {
            ChargeRewardRule item = new ChargeRewardRule();
            item.doDecode(DataIn);
            m_RuleList.Add(item);
        }
        m_listRewards.Clear();
        // The reward count is read only after every rule is consumed. For example, counts of 2 and
        // 3 read two rules, then three items.
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            RewardItemElem item = new RewardItemElem();
            item.doDecode(DataIn);
            m_listRewards.Add(item);
        }
        return true;
    }
}

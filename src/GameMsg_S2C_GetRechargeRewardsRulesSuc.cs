/*
 * Decodes recharge reward rules as a count-prefixed list of ChargeRewardRule records, each reading
 * itself from the buffer.
 */
using System;
using System.Collections.Generic;

public class GameMsg_S2C_GetRechargeRewardsRulesSuc : GameMsgBase
{
    public List<ChargeRewardRule> m_RuleList = new List<ChargeRewardRule>();

    public GameMsg_S2C_GetRechargeRewardsRulesSuc() : base((UInt16)GameMsgCode.GetRechargerRewardSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetRechargeRewardsRulesSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        // The list is cleared so a reused instance holds only this decode's rules. A zero count
        // leaves it empty, and the 16-bit count caps it at 65535.
        m_RuleList.Clear();
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            ChargeRewardRule item = new ChargeRewardRule();
            item.doDecode(DataIn);
            m_RuleList.Add(item);
        }
        return true;
    }
}

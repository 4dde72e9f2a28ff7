using System;
using System.Collections.Generic;

/// <summary>
/// A reward level of the studio share activity: what to share for it and what it gives.
/// </summary>
public class RewardItemStudio
{
    public string m_nRewardDescription = string.Empty;
    public List<RewardItemAndMoney> m_ListStudioReward = new List<RewardItemAndMoney>();

    public void doDecode(NetReadBuffer DataIn)
    {
        m_nRewardDescription = DataIn.GetPerfixString();
        m_ListStudioReward.Clear();
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            RewardItemAndMoney reward = new RewardItemAndMoney();
            reward.doDecode(DataIn);
            m_ListStudioReward.Add(reward);
        }
    }
}

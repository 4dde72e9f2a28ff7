using System;
using System.Collections.Generic;

/// <summary>
/// One lantern star reward: the stars it needs, whether it was taken, and what it gives.
/// </summary>
public class LanternStarRewardInfo
{
    public byte m_RewardIndex = 0;
    public int m_StarDemanded = 0;
    public bool m_HasGained = false;
    public int m_Money = 0;
    public List<RewardItemElem> m_Reward = new List<RewardItemElem>();

    public void doDecode(NetReadBuffer DataIn)
    {
        m_RewardIndex = DataIn.GetByte();
        m_StarDemanded = DataIn.GetInt();
        m_HasGained = DataIn.GetBool();
        m_Money = DataIn.GetInt();
        m_Reward.Clear();
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            RewardItemElem item = new RewardItemElem();
            item.doDecode(DataIn);
            m_Reward.Add(item);
        }
    }
}

using System;
using System.Collections.Generic;

public class RewardItemAndMoney
{
    public byte m_nRewardType = 0;
    public int m_nMoney = 0;
    public int m_nBindMoney = 0;
    public List<RewardItemElem> m_ListRewardItems = new List<RewardItemElem>();

    public void doDecode(NetReadBuffer DataIn)
    {
        m_nRewardType = DataIn.GetByte();
        m_nMoney = DataIn.GetInt();
        m_nBindMoney = DataIn.GetInt();
        m_ListRewardItems.Clear();
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            RewardItemElem item = new RewardItemElem();
            item.doDecode(DataIn);
            m_ListRewardItems.Add(item);
        }
    }
}

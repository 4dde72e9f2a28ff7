/*
 * A reward of money, bound money and items. It is decoded from the server or built on the client
 * with AddNumericalReward, which also collects other amounts by type.
 */
using System;
using System.Collections.Generic;

public class RewardItemAndMoney
{
    public byte m_nRewardType = 0;
    public int m_nMoney = 0;
    public int m_nBindMoney = 0;
    public List<RewardItemElem> m_ListRewardItems = new List<RewardItemElem>();

    /// <summary>
    /// Amounts other than money and bound coins (experience, honor, ...), which only a reward
    /// made on the client carries.
    /// </summary>
    public Dictionary<ItemNumerical_Type, int> m_OtherValues = new Dictionary<ItemNumerical_Type, int>();

    public void AddNumericalReward(ItemNumerical_Type type, int nValue)
    {
        if (type == ItemNumerical_Type.Money)
        {
            m_nMoney += nValue;
        }
        else if (type == ItemNumerical_Type.MBCoin)
        {
            m_nBindMoney += nValue;
        }
        else
        {
            int nOld;
            // A missing type gives 0, so amounts add up: a type added with 50 twice holds 100.
            m_OtherValues.TryGetValue(type, out nOld);
            m_OtherValues[type] = nOld + nValue;
        }
    }

    public bool IsEmpty()
    {
        // An entry in m_OtherValues counts even when its amount is 0.
        return m_nMoney == 0 && m_nBindMoney == 0 && m_OtherValues.Count == 0 && m_ListRewardItems.Count == 0;
    }

    public void doDecode(NetReadBuffer DataIn)
    {
        m_nRewardType = DataIn.GetByte();
        m_nMoney = DataIn.GetInt();
        m_nBindMoney = DataIn.GetInt();
        // Only the item list is cleared; decoding leaves m_OtherValues as it was.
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

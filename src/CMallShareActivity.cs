using System;
using System.Collections.Generic;

/// <summary>
/// The texts of the mall share activity: the reward window's title, the shared text (a format
/// string whose {0} takes the clothes' names), the photo action and the reward levels.
/// </summary>
public class CMallShareActivity
{
    public string m_strTitle = string.Empty;
    public string m_strShareText = string.Empty;
    public string m_strActionName = string.Empty;
    public List<RewardItemMall> m_ListRewardItem = new List<RewardItemMall>();

    public void doDecode(NetReadBuffer DataIn)
    {
        m_strTitle = DataIn.GetPerfixString();
        m_strShareText = DataIn.GetPerfixString();
        m_strActionName = DataIn.GetPerfixString();
        m_ListRewardItem.Clear();
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            RewardItemMall item = new RewardItemMall();
            item.doDecode(DataIn);
            m_ListRewardItem.Add(item);
        }
    }
}

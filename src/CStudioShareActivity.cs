using System;
using System.Collections.Generic;

/// <summary>
/// The texts of the studio share activity (the page's title and description, the shared text) and
/// its reward levels.
/// </summary>
public class CStudioShareActivity
{
    public string m_strTitle = string.Empty;
    public string m_strContent = string.Empty;
    public string m_strShareText = string.Empty;
    public List<RewardItemStudio> m_RewordList = new List<RewardItemStudio>();

    public void doDecode(NetReadBuffer DataIn)
    {
        m_strTitle = DataIn.GetPerfixString();
        m_strContent = DataIn.GetPerfixString();
        m_strShareText = DataIn.GetPerfixString();
        m_RewordList.Clear();
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            RewardItemStudio item = new RewardItemStudio();
            item.doDecode(DataIn);
            m_RewordList.Add(item);
        }
    }
}

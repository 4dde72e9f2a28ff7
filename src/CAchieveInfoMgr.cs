using System.Collections.Generic;

/// <summary>
/// The achievements, from data/AchieveInfo.txt: one "ID=icon" a line.
/// </summary>
public class CAchieveInfoMgr
{
    private Dictionary<ushort, CAchieveInfo> m_Achieves = new Dictionary<ushort, CAchieveInfo>();

    public CAchieveInfoMgr()
    {
        foreach (KeyValuePair<string, string> kvp in StaticData.LoadKeyValueFile("AchieveInfo.txt"))
        {
            CAchieveInfo info = new CAchieveInfo();
            info.m_nID = ushort.Parse(kvp.Key);
            info.m_strIcon = kvp.Value;
            m_Achieves[info.m_nID] = info;
        }
    }

    /// <summary>
    /// Null for an ID without an achievement.
    /// </summary>
    public CAchieveInfo GetByID(ushort nID)
    {
        CAchieveInfo info;
        m_Achieves.TryGetValue(nID, out info);
        return info;
    }
}

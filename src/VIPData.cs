using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The main player's VIP state, the channel of his last VIP purchase and his UC VIP gift.
/// </summary>
public class VIPData
{
    private static VIPData s_Instance = new VIPData();

    public static VIPData Instance
    {
        get { return s_Instance; }
    }

    public VIPInfo VIPInfo = new VIPInfo();

    public byte m_nOpenVipFrom = 0;

    /// <summary>
    /// False until the server says the account is a UC VIP.
    /// </summary>
    public bool m_bIsUCVIP = false;
    public UCVIPRewardStatus m_UCVIPRewardStatus = UCVIPRewardStatus.CantReward;
    public List<RewardItemElem> m_UCVIPRewards = new List<RewardItemElem>();

    private Dictionary<ushort, CVIPPrivilegeInfo> m_PrivilegeInfos;

    /// <summary>
    /// The level's badge; a lapsed VIP's badge is the grey one.
    /// </summary>
    public static string GetVIPSpriteName(bool bValid, ushort nLevel)
    {
        if (bValid)
        {
            return "VIP_" + nLevel;
        }
        return "VIP_Gray_" + nLevel;
    }

    /// <summary>
    /// A name is white without VIP and gold with it.
    /// </summary>
    public static Color GetVIPNameColor(ushort nLevel)
    {
        if (nLevel > 0)
        {
            return new Color(1f, 0.8f, 0f, 1f);
        }
        return Color.white;
    }

    /// <summary>
    /// The level's privileges, from data/VIPPrivilegeInfo.txt; null for a level not listed.
    /// </summary>
    public CVIPPrivilegeInfo GetVIPPrivilegeInfoByLevel(ushort nLevel)
    {
        if (m_PrivilegeInfos == null)
        {
            m_PrivilegeInfos = new Dictionary<ushort, CVIPPrivilegeInfo>();
            foreach (KeyValuePair<string, string> kvp in StaticData.LoadKeyValueFile("VIPPrivilegeInfo.txt"))
            {
                CVIPPrivilegeInfo info = new CVIPPrivilegeInfo();
                info.m_nLevel = ushort.Parse(kvp.Key);
                info.m_bExclusiveSelfInfoBoard = kvp.Value == "1";
                m_PrivilegeInfos[info.m_nLevel] = info;
            }
        }
        CVIPPrivilegeInfo privilege;
        m_PrivilegeInfos.TryGetValue(nLevel, out privilege);
        return privilege;
    }

    /// <summary>
    /// The VIP state changed: held here, in the main player's attributes and on his title.
    /// </summary>
    public void SetVIPInfo(bool bValid, ushort nLevel)
    {
        VIPInfo.m_bValid = bValid;
        VIPInfo.m_nLevel = nLevel;
        if (NewPlayer.MainPlayer != null)
        {
            NewPlayer.MainPlayer.RoleAttr.IsVIP = bValid;
            NewPlayer.MainPlayer.RoleAttr.VIPLevel = nLevel;
            NewPlayer.MainPlayer.RoleTitle.SetVIPIcon(bValid, nLevel);
        }
    }
}

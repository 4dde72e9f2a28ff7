using System.Collections.Generic;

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

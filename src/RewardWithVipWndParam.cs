using System.Collections.Generic;

/// <summary>
/// What the reward window with a VIP part (UIFlag.UI_RewardWithVip) shows: a title, a text, and
/// the normal and VIP rewards, told apart by each entry's m_nRewardType.
/// </summary>
public class RewardWithVipWndParam
{
    public string m_strTitle = string.Empty;
    public string m_strContent = string.Empty;
    public byte m_VipIncType = 0;
    public List<RewardItemAndMoney> m_Rewards = new List<RewardItemAndMoney>();

    public RewardWithVipWndParam(string title, string content, byte vipIncType)
    {
        m_strTitle = title;
        m_strContent = content;
        m_VipIncType = vipIncType;
    }

    public void SetReward(List<RewardItemAndMoney> rewards)
    {
        m_Rewards = rewards;
    }
}

using System.Collections.Generic;

/// <summary>
/// Recruiting: how many players this player has brought into the game, the rewards that add up
/// with them (by level) and the rewards of every day, as the inviter's info tells them.
/// </summary>
public class RecruitData
{
    public static uint m_nInvitePeopNum = 0;
    public static Dictionary<byte, RecruitRewardInfo> m_AcculumateRewardDic = new Dictionary<byte, RecruitRewardInfo>();
    public static List<RecruitRewardInfo> m_CycleRewardList = new List<RecruitRewardInfo>();

    public static void SerializeInviterInfo(GameMsg_S2C_GetInvitationInviterInfoSuc msg)
    {
        m_nInvitePeopNum = msg.m_nInviteeCount;
        m_AcculumateRewardDic.Clear();
        foreach (RecruitRewardInfo info in msg.m_AccumulateRewards)
        {
            m_AcculumateRewardDic[info.m_nLevel] = info;
        }
        m_CycleRewardList = msg.m_CycleRewards;
    }

    /// <summary>
    /// The accumulated reward of the level was taken.
    /// </summary>
    public static void GetRewardSuc(byte level)
    {
        RecruitRewardInfo info;
        if (m_AcculumateRewardDic.TryGetValue(level, out info))
        {
            info.m_Flag = RecruitRewardFlag.HaveReward;
        }
    }
}

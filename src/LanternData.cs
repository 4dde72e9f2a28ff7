using System.Collections.Generic;

/// <summary>
/// The lantern festival: crystals and their recovery countdown, star dust, stars and their
/// rewards, pieces, the zones and stages, the player's rank, and the story last received.
/// </summary>
public class LanternData
{
    public static int m_CurCrystalCount = 0;
    /// <summary>
    /// Seconds until the next crystal recovers; MainLogic counts it down to zero.
    /// </summary>
    public static float m_CrystalCountdown = 0;
    public static int m_StarDustCount = 0;
    /// <summary>
    /// The rub guide shows until the first rub that counts.
    /// </summary>
    public static bool m_StarDustGuide = true;
    public static int m_StarCount = 0;

    public static int m_MyRank = 0;
    public static byte m_MyBestZone = 0;
    public static byte m_MyBestStage = 0;
    public static string m_MyBestZoneName = string.Empty;
    public static string m_MyBestStageName = string.Empty;

    /// <summary>
    /// True while the main plot is chosen, false for the themed stages.
    /// </summary>
    public static bool m_IsChooseMainPlot = false;
    public static byte m_ChoosedZone = 0;
    public static byte m_ChoosedStage = 0;
    public static byte m_NewActivedStage = 0;

    /// <summary>
    /// The zones of the main plot or of the themed stages, whichever list arrived last.
    /// </summary>
    public static List<LanternInstanceZoneBriefInfo> m_InstanceZoneList = new List<LanternInstanceZoneBriefInfo>();
    public static List<LanternPictureInfo> m_ListMainStagePicName = new List<LanternPictureInfo>();
    public static List<LanternPictureInfo> m_ListThemedStagePicName = new List<LanternPictureInfo>();
    /// <summary>
    /// The pictures shown when the chosen plot's list has none.
    /// </summary>
    public static List<LanternPictureInfo> m_ListTotlePicName = new List<LanternPictureInfo>();
    /// <summary>
    /// The stages of the zone last asked for.
    /// </summary>
    public static List<LanternZoneStageBriefInfo> m_CurZoneInfo = new List<LanternZoneStageBriefInfo>();
    public static LanternZoneStageBriefInfo m_CurStageInfo = null;

    public static List<LanternStarRewardInfo> m_StarRewardList = new List<LanternStarRewardInfo>();
    public static List<LanternPieceInfo> m_ListPiece = new List<LanternPieceInfo>();

    public static List<string> m_StroyNpcList = new List<string>();
    public static List<string> m_StroyLineList = new List<string>();
    /// <summary>
    /// Parked for the window that opens after a story; whoever hands it on clears it.
    /// </summary>
    public static object m_TempParam = null;

    public static int m_FriendInviteCount = 0;
    public static List<uint> m_ListInvalidFriendID = new List<uint>();

    /// <summary>
    /// The reward of the stage last finished, ready for the reward window.
    /// </summary>
    public static RewardWndParam m_StageEndReward = null;

    public static void SerializeLanternData(GameMsg_S2C_GetLanternBaseInfoResult msg)
    {
        m_CurCrystalCount = msg.m_CurCrystal;
        m_CrystalCountdown = msg.m_CrystalCountdown;
        m_StarDustCount = msg.m_StarDustCount;
        m_StarCount = msg.m_StarCount;
        m_MyRank = msg.m_MyRank;
        m_MyBestZone = msg.m_MyBestZone;
        m_MyBestStage = msg.m_MyBestStage;
        m_StarRewardList = msg.m_StarRewardList;
        m_ListPiece = msg.m_PieceList;
    }

    /// <summary>
    /// The stars go to the stage that was chosen; the stage and zone the server opened are marked
    /// open, and while the main plot is chosen the best zone and stage only rise.
    /// </summary>
    public static void SerializeStageEndData(GameMsg_S2C_LanternStageEnd msg)
    {
        m_StarCount = msg.m_AllStar;
        m_NewActivedStage = msg.m_NewActivedStage;

        LanternZoneStageBriefInfo playedInfo = GetStageBriefInfoByIndex(m_ChoosedStage);
        if (playedInfo != null)
        {
            playedInfo.m_StarGained = msg.m_CurStar;
        }
        LanternZoneStageBriefInfo stageInfo = GetStageBriefInfoByIndex(msg.m_NewActivedStage);
        if (stageInfo != null)
        {
            stageInfo.m_IsActived = true;
        }
        LanternInstanceZoneBriefInfo zoneInfo = GetZoneBriefInfoByIndex(msg.m_NewActivedZone);
        if (zoneInfo != null)
        {
            zoneInfo.m_HasActivated = true;
        }

        if (m_IsChooseMainPlot)
        {
            if (msg.m_NewActivedZone > m_MyBestZone)
            {
                m_MyBestZone = msg.m_NewActivedZone;
            }
            if (msg.m_NewActivedStage > m_MyBestStage)
            {
                m_MyBestStage = msg.m_NewActivedStage;
            }
        }

        m_StageEndReward = new RewardWndParam();
        m_StageEndReward.m_type = RewardWndType.LanternEndStageReward;
        m_StageEndReward.AddMoney(Money_Type.GoldCoin, (uint)msg.m_Money);
        m_StageEndReward.m_rewards = msg.m_RewardList;
    }

    public static void RefreshMyLanternRank(int myRank, byte myBestZone, byte myBestStage)
    {
        m_MyRank = myRank;
        m_MyBestZone = myBestZone;
        m_MyBestStage = myBestStage;
    }

    public static void RefreshFriendInviteInfo(int inviteCount, List<uint> listInvalidFriendID)
    {
        m_FriendInviteCount = inviteCount;
        m_ListInvalidFriendID = listInvalidFriendID;
    }

    public static LanternZoneStageBriefInfo GetStageBriefInfoByIndex(byte stageIndex)
    {
        foreach (LanternZoneStageBriefInfo info in m_CurZoneInfo)
        {
            if (info != null && info.m_StageIndex == stageIndex)
            {
                return info;
            }
        }
        return null;
    }

    public static LanternInstanceZoneBriefInfo GetZoneBriefInfoByIndex(byte zoneIndex)
    {
        foreach (LanternInstanceZoneBriefInfo info in m_InstanceZoneList)
        {
            if (info != null && info.m_ZoneIndex == zoneIndex)
            {
                return info;
            }
        }
        return null;
    }

    /// <summary>
    /// The page of the section list that shows the zone: page 0 holds the first half page, every
    /// later page a whole one. A zone not in the list is on page 0.
    /// </summary>
    public static int GetInstanceZonePage(byte zoneIndex, int perPageCount)
    {
        int half = perPageCount / 2;
        for (int i = 0; i < m_InstanceZoneList.Count; i++)
        {
            LanternInstanceZoneBriefInfo info = m_InstanceZoneList[i];
            if (info != null && info.m_ZoneIndex == zoneIndex)
            {
                if (i < half)
                {
                    return 0;
                }
                return (i + half) / perPageCount;
            }
        }
        return 0;
    }

    public static LanternStarRewardInfo GetStarRewardInfoByIndex(byte rewardIndex)
    {
        foreach (LanternStarRewardInfo info in m_StarRewardList)
        {
            if (info.m_RewardIndex == rewardIndex)
            {
                return info;
            }
        }
        return null;
    }

    /// <summary>
    /// Marks the star reward as taken.
    /// </summary>
    public static void GetLanternStarRewardByIndex(byte rewardIndex)
    {
        LanternStarRewardInfo info = GetStarRewardInfoByIndex(rewardIndex);
        if (info != null)
        {
            info.m_HasGained = true;
        }
    }

    public static LanternPieceInfo GetPieceInfoByIndex(uint pieceIndex)
    {
        foreach (LanternPieceInfo info in m_ListPiece)
        {
            if (info.m_PieceIndex == pieceIndex)
            {
                return info;
            }
        }
        return null;
    }

    /// <summary>
    /// After an exchange, the piece count left is the server's.
    /// </summary>
    public static void ResetLanternPieceInfoByIndex(uint pieceIndex, int pieceCount)
    {
        LanternPieceInfo info = GetPieceInfoByIndex(pieceIndex);
        if (info != null)
        {
            info.m_PieceCount = pieceCount;
        }
    }
}

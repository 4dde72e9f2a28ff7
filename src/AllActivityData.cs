/*
 * Keeps process-wide static copies of activity state that server messages fill and that later
 * calls patch. Full snapshots come in through SerializeAllActivity, SerializeCDKData,
 * SerializeBindData, SetInvitationInfo and SetRecompenstateInfo, and each one touches only its own
 * fields. After that, single reward or total changes update the stored values without another full
 * snapshot. The reward-success methods append a level to a got list, so a level counts as taken
 * once it is in that list.
 */
using System.Collections.Generic;

/// <summary>
/// What the server tells of the activity center's activities, the online-time reward, the
/// invitation code and the compensation.
/// </summary>
public class AllActivityData
{
    /// <summary>
    /// Replaced whole by SetOlTimeInfo or GetOlTimeSuc; these methods never edit it in place.
    /// </summary>
    public static OnlineRewardInfo m_OnLineTimeInfo = new OnlineRewardInfo();
    public static byte m_OnLineRewardGotIndex = 0;

    public static ItemRewardActivityInfo m_ItemRewardActivity = new ItemRewardActivityInfo();
    public static CMallShareActivityInfo m_MallShareActivitiInfo = new CMallShareActivityInfo();
    public static CStudioShareActivityInfo m_StudioShareActivitiInfo = new CStudioShareActivityInfo();

    public static uint m_nChargeTotal = 0;
    public static List<byte> m_ChargeRewardGot = new List<byte>();
    public static uint m_nSpendTotal = 0;
    public static List<byte> m_SpendRewardGot = new List<byte>();

    public static bool m_bCDKeyOpen = false;
    public static bool m_bBindOpen = false;
    public static bool m_bHasBind = false;

    public static bool m_bInvitationCodeBound = false;
    public static string m_strInvitationCode = string.Empty;
    public static uint m_nInviteeCount = 0;
    public static List<byte> m_InvitationRewardGot = new List<byte>();

    public static bool m_bCanGetRecompenstate = false;
    public static List<RewardItemElem> m_RecompenstateRewards = new List<RewardItemElem>();

    /// <summary>
    /// The reward at curIndex was taken; next is the one to wait for now.
    /// </summary>
    public static void GetOlTimeSuc(OnlineRewardInfo next, byte curIndex)
    {
        m_OnLineRewardGotIndex = curIndex;
        m_OnLineTimeInfo = next;
    }

    public static void SetOlTimeInfo(OnlineRewardInfo info)
    {
        m_OnLineTimeInfo = info;
    }

    public static void SerializeAllActivity(GameMsg_S2C_GetAllActivitiesInfoSuc msg)
    {
        // The message's info objects and lists are stored by reference, not copied, so later
        // additions through GetChargeRewardSuc or GetSpendRewardSuc also show in the message's own
        // lists. Online time, CDK, bind, invitation and compensation fields are left as they were.
        m_ItemRewardActivity = msg.m_ItemRewardActivity;
        m_MallShareActivitiInfo = msg.m_MallShareActivity;
        m_StudioShareActivitiInfo = msg.m_StudioShareActivity;
        m_nChargeTotal = msg.m_nChargeTotal;
        m_ChargeRewardGot = msg.m_ChargeRewardGot;
        m_nSpendTotal = msg.m_nSpendTotal;
        m_SpendRewardGot = msg.m_SpendRewardGot;
    }

    public static void SerializeCDKData(GameMsg_S2C_GetCDKeyInfoSuc msg)
    {
        m_bCDKeyOpen = msg.m_bOpen;
    }

    public static void SerializeBindData(GameMsg_S2C_GetBindInfoSuc msg)
    {
        m_bBindOpen = msg.m_bOpen;
        m_bHasBind = msg.m_bHasBind;
    }

    public static void GetChargeRewardSuc(byte level)
    {
        // The Contains check keeps each level at most once: with {1, 2}, level 2 leaves the list
        // as is and level 3 makes it {1, 2, 3}.
        if (!m_ChargeRewardGot.Contains(level))
        {
            m_ChargeRewardGot.Add(level);
        }
    }

    public static void GetSpendRewardSuc(byte level)
    {
        if (!m_SpendRewardGot.Contains(level))
        {
            m_SpendRewardGot.Add(level);
        }
    }

    public static void ChangeChargeGroundTotal(uint total)
    {
        // Overwrites the total with the given value rather than adding to it.
        m_nChargeTotal = total;
    }

    public static void SpendGroundTotal(uint total)
    {
        m_nSpendTotal = total;
    }

    /// <summary>
    /// The exchange at index was made: its price (m_nTarget) leaves the activity's coins, which
    /// never drop below 0.
    /// </summary>
    public static void ChangeCoinCountByIndex(byte index)
    {
        // Only the first entry whose m_nIndex matches is charged, for example 10 coins and an
        // m_nTarget of 4 leave 6; if no entry matches, the coin count stays unchanged.
        foreach (ItemRewardInfo info in m_ItemRewardActivity.m_ListRewardInfo)
        {
            if (info.m_nIndex == index)
            {
                m_ItemRewardActivity.m_CoinCount -= info.m_nTarget;
                if (m_ItemRewardActivity.m_CoinCount < 0)
                {
                    m_ItemRewardActivity.m_CoinCount = 0;
                }
                break;
            }
        }
    }

    public static void SetInvitationInfo(GameMsg_S2C_GetInvitationInviterInfoSuc msg)
    {
        m_strInvitationCode = msg.m_strInvitationCode;
        m_nInviteeCount = msg.m_nInviteeCount;
        m_InvitationRewardGot = msg.m_RewardGot;
    }

    public static void GetInvitationRewardSuc(byte level)
    {
        // Same no-duplicate rule as the charge and spend lists.
        if (!m_InvitationRewardGot.Contains(level))
        {
            m_InvitationRewardGot.Add(level);
        }
    }

    public static void SetRecompenstateInfo(GameMsg_S2C_SyncRecompenstateData msg)
    {
        // The reward list kept here is the message's own list object.
        m_bCanGetRecompenstate = msg.m_bCanGet;
        m_RecompenstateRewards = msg.m_listRewards;
    }
}

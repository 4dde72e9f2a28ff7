/*
 * Holds the month card state in static fields that server replies overwrite. The status reply
 * copies the card, days and gift flag. Opening or renewing marks the card as held with the new
 * days and shows the reward window. An error is stored and shown in an OK tip box.
 */
using System.Collections.Generic;

/// <summary>
/// The player's month card: whether there is one, the days it has left, whether today's gift
/// was taken, and the last error the server gave.
/// </summary>
public class MonthCardData
{
    public static bool m_bHasMonthCard = false;
    public static ushort m_nRemainDays = 0;
    public static bool m_GetGift = false;
    public static byte m_nErrorType = 0;

    public static void UpdateOpenMonthCardUI(GameMsg_S2C_RequestMonthCardRes msg)
    {
        m_bHasMonthCard = msg.m_bHasMonthCard;
        m_nRemainDays = msg.m_nRemainDays;
        m_GetGift = msg.m_GetGift;
    }

    public static void UpdateDredgeMonthCard(GameMsg_S2C_DredgeMonthCardSuc msg)
    {
        // The gift flag is left as it was; only the status reply sets it.
        m_bHasMonthCard = true;
        m_nRemainDays = msg.m_nRemainDays;
        ShowReward(RewardWndType.DredgeMonthCardReward, msg.m_listRewards);
    }

    public static void UpdateRenewMonthCard(GameMsg_S2C_RenewMonthCardSuc msg)
    {
        m_bHasMonthCard = true;
        m_nRemainDays = msg.m_nRemainDays;
        ShowReward(RewardWndType.RenewMonthCardReward, msg.m_listRewards);
    }

    public static void UpdataError(byte errorType)
    {
        m_nErrorType = errorType;
        // The error number is passed to the MonthCard_Error tip as its decimal text.
        TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent("MonthCard_Error", string.Empty, errorType.ToString()), null);
    }

    private static void ShowReward(RewardWndType type, List<RewardItemElem> rewards)
    {
        // An empty reward list opens no window; a null list throws here.
        if (rewards.Count > 0)
        {
            RewardWndParam param = new RewardWndParam();
            param.m_type = type;
            param.m_rewards = rewards;
            UIMgr.ShowUISync(UIFlag.UI_Reward, param);
        }
    }
}

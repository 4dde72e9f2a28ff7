/*
 * Shows one reward type's list as text lines. The dictionary overload sorts the rewards by level.
 * The list overload stores the rewards and fills a line for each, creating rows from the prefab as
 * needed and reusing them on later calls. RefreshRewardItem rewrites the lines of one level within
 * the same type, and ShowReward builds each line's text.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The recruit rewards of one kind, a line each in level order: the invitees the reward takes,
/// what it gives and whether it can be or was taken.
/// </summary>
public class RecruitUI_RewardItemList : MonoBehaviour
{
    [SerializeField]
    private GameObject m_ItemPrefab;

    [SerializeField]
    private float m_RowHeight = 60f;

    private RecruitRewardType m_RewardType = RecruitRewardType.Accumulate;
    private List<RecruitRewardInfo> m_Rewards = new List<RecruitRewardInfo>();
    /// <summary>
    /// Rows are never destroyed; an active row i shows m_Rewards[i].
    /// </summary>
    private List<UILabel> m_Rows = new List<UILabel>();

    public void InitRewardList(RecruitRewardType rewardType, Dictionary<byte, RecruitRewardInfo> rewards)
    {
        List<RecruitRewardInfo> list = new List<RecruitRewardInfo>(rewards.Values);
        // Ascending by level; the list overload keeps whatever order it is given.
        list.Sort((a, b) => a.m_nLevel.CompareTo(b.m_nLevel));
        InitRewardList(rewardType, list);
    }

    /// <summary>
    /// Lines left over from an earlier list hide.
    /// </summary>
    public void InitRewardList(RecruitRewardType rewardType, List<RecruitRewardInfo> rewards)
    {
        m_RewardType = rewardType;
        m_Rewards = new List<RecruitRewardInfo>(rewards);
        for (int i = 0; i < m_Rewards.Count; i++)
        {
            // A row is made only when the list reaches past the rows already made; with 3 rows and
            // 5 rewards, rows 3 and 4 are created.
            if (i == m_Rows.Count)
            {
                GameObject row = (GameObject)Instantiate(m_ItemPrefab);
                row.transform.parent = transform;
                // Rows stack downward: with a height of 60, row 3 sits at y = -180.
                row.transform.localPosition = new Vector3(0f, -i * m_RowHeight, 0f);
                // The prefab must carry a UILabel, which holds the line's text.
                m_Rows.Add(row.GetComponent<UILabel>());
            }
            m_Rows[i].gameObject.SetActive(true);
            ShowReward(i);
        }
        for (int i = m_Rewards.Count; i < m_Rows.Count; i++)
        {
            m_Rows[i].gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// The level's line shows the reward's state again, once it was taken.
    /// </summary>
    public void RefreshRewardItem(RecruitRewardType rewardType, byte level)
    {
        // A refresh for another reward type leaves this list alone.
        if (rewardType != m_RewardType)
        {
            return;
        }
        // Every line of that level is rewritten from the stored reward, so the stored info must
        // already hold its new state.
        for (int i = 0; i < m_Rewards.Count; i++)
        {
            if (m_Rewards[i].m_nLevel == level)
            {
                ShowReward(i);
            }
        }
    }

    private void ShowReward(int index)
    {
        RecruitRewardInfo info = m_Rewards[index];
        List<string> gifts = new List<string>();
        foreach (RewardItemElem item in info.m_Reward.m_ListRewardItems)
        {
            gifts.Add(GlobalFunc.GetItemNameAndCount(item.m_nItemID, item.m_nCount, item.m_nMatune));
        }
        // Gold and bound coins are listed after the items, each only when positive.
        if (info.m_Reward.m_nMoney > 0)
        {
            gifts.Add(SystemTips.GetTipsContent("Goods_Gold") + "*" + info.m_Reward.m_nMoney.ToString());
        }
        if (info.m_Reward.m_nBindMoney > 0)
        {
            gifts.Add(SystemTips.GetTipsContent("Goods_MbindCoin") + "*" + info.m_Reward.m_nBindMoney.ToString());
        }
        // The tip gets the invitee target, the gifts joined by the comma tip, and the text of the
        // tip whose key is built from the flag.
        m_Rows[index].text = SystemTips.GetTipsContent("Recruit_Reward", string.Empty, info.m_nTarget.ToString(),
            string.Join(SystemTips.GetTipsContent("All_Comma"), gifts), SystemTips.GetTipsContent("Recruit_" + info.m_Flag.ToString()));
    }
}

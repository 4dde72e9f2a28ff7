/*
 * Fills a recruit reward panel for either accumulated or cycle rewards: it sets the title, and for
 * accumulated rewards a subtitle, from tip text, then hands the matching RecruitData collection to
 * the item list. RefreshReward later updates a single item by type and level.
 */
using UnityEngine;

public class RecruitUI_RewardCtrl : MonoBehaviour
{
    [SerializeField]
    private UILabel m_TitleLabel;
    [SerializeField]
    private UILabel m_SubTitleLabel;
    [SerializeField]
    private GameObject m_SubTitleObejct;
    [SerializeField]
    private RecruitUI_RewardItemList m_RewardItemList;

    public void InitRewards(RecruitRewardType rewardType)
    {
        if (rewardType == RecruitRewardType.Accumulate)
        {
            m_TitleLabel.text = SystemTips.GetTipsContent("Recruit_AccumulateTitle");
            // The subtitle object is shown only for accumulated rewards, and the Cycle branch
            // hides it again.
            m_SubTitleObejct.SetActive(true);
            // The current invite count is inserted into the subtitle tip text.
            m_SubTitleLabel.text = SystemTips.GetTipsContent("Recruit_AccumulateSubTitle", string.Empty,
                RecruitData.m_nInvitePeopNum.ToString());
            m_RewardItemList.InitRewardList(rewardType, RecruitData.m_AcculumateRewardDic);
        }
        else if (rewardType == RecruitRewardType.Cycle)
        {
            m_TitleLabel.text = SystemTips.GetTipsContent("Recruit_CycleTitle");
            m_SubTitleObejct.SetActive(false);
            m_RewardItemList.InitRewardList(rewardType, RecruitData.m_CycleRewardList);
        }
        else
        {
            // Any other reward type leaves the labels and the list unchanged.
            Debug.LogWarning("Unknown recruit reward item.Please check it.");
        }
    }

    public void RefreshReward(RecruitRewardType recruitRewardType, byte level)
    {
        m_RewardItemList.RefreshRewardItem(recruitRewardType, level);
    }

    private void OnClickCloseBtn()
    {
        // Closing hides this panel's own object.
        gameObject.SetActive(false);
    }
}

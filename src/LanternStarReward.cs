/*
 * Runs the star reward panel. It hands indexes to LanternStarRewardList, which scrolls the chosen
 * reward to the dock. For the list's current reward it shows either a gained tip or the stars
 * needed, with the detail button only while the reward is not gained. The detail button opens the
 * reward window with that reward's coins and items.
 */
using UnityEngine;

public class LanternStarReward : MonoBehaviour 
{
    [SerializeField]
    private LanternStarRewardList m_RewardList;
    [SerializeField]
    private UIImageButton m_BtnRewardDetial;
    [SerializeField]
    private UILabel m_LabelRewardTips;

    public void InitRewardList(byte index)
    {
        m_RewardList.InitRewardList(index);
    }

    /// <summary>
    /// The tip follows the list's current index, which may differ from index; only the item whose
    /// index matches is redrawn.
    /// </summary>
    public void ResetRewardInfo(byte index)
    {
        SetRewardDetial();
        LanternStarRewardInfo info = LanternData.GetStarRewardInfoByIndex(index);
        if (info != null)
        {
            m_RewardList.RefreshRewardList(index, info);
        }
    }

    private void SetRewardDetial()
    {
        LanternStarRewardInfo info = LanternData.GetStarRewardInfoByIndex(m_RewardList.CurRewardIndex);
        if (info != null)
        {
            if (info.m_HasGained)
            {
                m_BtnRewardDetial.gameObject.SetActive(false);
                m_LabelRewardTips.text = SystemTips.GetTipsContent("LanternStar_RewardGained");
            }
            else
            {
                m_BtnRewardDetial.gameObject.SetActive(true);
                m_LabelRewardTips.text = SystemTips.GetTipsContent(
                    "LanternStar_RewardNeed", 
                    new string[] 
                    { 
                        string.Empty, 
                        info.m_StarDemanded.ToString()
                    });
            }
        }
    }

    private void OnClickRewardBox(GameObject go)
    {
        if (go != null)
        {
            LanternStarRewardItem item = go.GetComponent<LanternStarRewardItem>();
            if (item != null)
            {
                // Docks the clicked reward, which also makes it current when it was not already
                // docked, then refreshes the tip for it.
                m_RewardList.MoveToScene(item.RewardIndex);
                SetRewardDetial();                
            }
        }
    }

    private void OnClickDetialBtn()
    {
        LanternStarRewardInfo info = LanternData.GetStarRewardInfoByIndex(m_RewardList.CurRewardIndex);
        if (info != null)
        {
            RewardWndParam stParam = new RewardWndParam();
            stParam.m_type = RewardWndType.LanternStarReward;
            // The reward's coin amount is cast to uint for the window's gold entry.
            stParam.AddMoney(Money_Type.GoldCoin, (uint)info.m_Money);
            stParam.m_rewards = info.m_Reward;
            UIMgr.ShowUISync(UIFlag.UI_Reward, stParam);
        }
    }

    private void OnClickCloseBtn()
    {
        // Zeroing the dock index makes the next MoveToScene, for any index other than 0, scroll
        // even to the reward that was docked before.
        m_RewardList.DockRewardIndex = 0;
        gameObject.SetActive(false);
    }
}

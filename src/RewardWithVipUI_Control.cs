using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The reward window with a VIP part (UI_RewardWithVip): the title and the text of the
/// RewardWithVipWndParam its opener hands it, then each reward's money, bound money, other values
/// and items, those of the VIP reward (m_nRewardType 1) marked as VIP.
/// </summary>
public class RewardWithVipUI_Control : RewardUI_Control
{
    [SerializeField]
    private UILabel m_TitleLabel;

    protected override void ShowReward(object exData)
    {
        RewardWithVipWndParam param = (RewardWithVipWndParam)exData;
        m_TitleLabel.text = param.m_strTitle;
        m_ContentLabel.text = param.m_strContent;
        foreach (RewardItemAndMoney reward in param.m_Rewards)
        {
            bool isVip = reward.m_nRewardType > 0;
            if (reward.m_nMoney != 0)
            {
                AddGoods(isVip).InitMoney(reward.m_nMoney);
            }
            if (reward.m_nBindMoney != 0)
            {
                AddGoods(isVip).InitMbindcoin(reward.m_nBindMoney);
            }
            foreach (KeyValuePair<ItemNumerical_Type, int> value in reward.m_OtherValues)
            {
                AddGoods(isVip).InitGlobItem(value.Key, value.Value, CommonUI.AtlasCommonUIPic);
            }
            foreach (RewardItemElem item in reward.m_ListRewardItems)
            {
                AddItem(item, isVip);
            }
        }
    }
}

/*
 * OnShowWnd clears the grid. ShowReward then reads the window's extra data as a RewardWndParam and
 * adds a goods cell for each item and then for each money amount. Subclasses can override
 * ShowReward and reuse AddItem and AddGoods.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The reward window (UI_Reward): the text of the RewardWndParam its opener hands it, then a goods
/// cell for each item and each money of the reward.
/// </summary>
public class RewardUI_Control : UIWnd
{
    [SerializeField]
    protected UILabel m_ContentLabel;
    [SerializeField]
    private UISimpleGrid m_RewardGrid;
    [SerializeField]
    private GameObject m_ItemPrefab;

    public override void OnShowWnd(WndData wndData)
    {
        // Cleared first, so cells from the last opening do not stay.
        m_RewardGrid.DestoryItems();
        ShowReward(wndData.ExData);
        base.OnShowWnd(wndData);
    }

    protected virtual void ShowReward(object exData)
    {
        // The extra data must be a RewardWndParam, or the cast throws.
        RewardWndParam param = (RewardWndParam)exData;
        m_ContentLabel.text = param.m_str;
        foreach (RewardItemElem reward in param.m_rewards)
        {
            AddItem(reward, false);
        }
        foreach (KeyValuePair<Money_Type, uint> money in param.m_moneys)
        {
            GlobUI_GoodsItem item = AddGoods(false);
            if (money.Key == Money_Type.GoldCoin)
            {
                // The uint is cast to int, so an amount above int.MaxValue turns negative.
                item.InitMoney((int)money.Value);
            }
            else if (money.Key == Money_Type.MB)
            {
                item.InitMcoin((int)money.Value);
            }
            else if (money.Key == Money_Type.MBbind)
            {
                item.InitMbindcoin((int)money.Value);
            }
        }
    }

    protected void AddItem(RewardItemElem reward, bool isVip)
    {
        // The item cell fills in through a coroutine on this window, so it can finish after
        // ShowReward returns.
        StartCoroutine(AddGoods(isVip).InitGlobItem(reward.m_nItemID, reward.m_nCount, reward.m_nMatune));
    }

    protected GlobUI_GoodsItem AddGoods(bool isVip)
    {
        GameObject newItem = (GameObject)Instantiate(m_ItemPrefab);
        // The cell joins the grid before it is set up, in the order the rewards are added.
        m_RewardGrid.AddItemToGrid(newItem);
        GlobUI_GoodsItem item = newItem.GetComponent<GlobUI_GoodsItem>();
        item.IsVipReward = isVip;
        return item;
    }

    void OnClickClose()
    {
        UIMgr.HideUI(UIID);
    }
}

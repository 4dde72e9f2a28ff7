/*
 * Limited-edition section of the special mall: it reuses the shared paging and search and asks the
 * control for limited-edition pages. It buys a chosen item after a yes/no box.
 */
using System.Collections.Generic;

/// <summary>
/// Limited-edition section: buying with a confirmation.
/// </summary>
public class MallSpecialUI_LimitedEdition : MallSpecialUI_Section
{
    protected override MallSpecialSearchType SearchType
    {
        get
        {
            return MallSpecialSearchType.LimitedEdition;
        }
    }

    public void InitLimitedEdition()
    {
        InitSection();
    }

    public void RequestLimitedEditionCurPage()
    {
        RequestCurPage();
    }

    public void ShowLimitedEditionPage(ushort page, ushort totle, List<GroupBuyingItem> itemList)
    {
        ShowSectionPage(page, totle, itemList);
    }

    public void ShowLimitedEditionSearchPage(string keywords, ushort page, ushort totle, List<GroupBuyingItem> itemList)
    {
        ShowSectionSearchPage(keywords, page, totle, itemList);
    }

    protected override void RequestPage(bool issearch, string keywords, int page, int count)
    {
        m_Control.RequestLimitedEditionPage(issearch, keywords, page, count);
    }

    protected override void OnChooseItem(GroupBuyingItem info)
    {
        string itemName = GlobalFunc.GetItemNameAndCount(info.m_Item.m_nItemID, info.m_Item.m_nCount, info.m_Item.m_nMatune);
        // Unlike the auction, the price confirmed here is the item's own m_Price, and nothing is
        // typed.
        string tips = SystemTips.GetTipsContent("SpecialMall_ConfirmBuy", string.Empty, info.m_Price.ToString(), MallSpecialUI_Item.GetPayName(info.m_PayType), itemName);
        // The chosen item itself is the box's state object and comes back to DoBuy.
        TipsBoxControl.ShowYesNoTipsBox(tips, DoBuy, info);
    }

    private void DoBuy(object ob)
    {
        GroupBuyingItem info = (GroupBuyingItem)ob;
        // Only the index and the item ID are sent, and the price shown in the box is not part of
        // the request.
        m_Control.RequestLimitedEditionBuyItem(info.m_ItemIndex, info.m_Item.m_nItemID);
    }
}

/*
 * Auction section of the special mall: it reuses the shared paging and search, asks the control
 * for auction pages, and turns a chosen item into a bid. Choosing reads the typed price and shows
 * a yes/no box. Only a yes reaches DoBid, which sends the bid and clears the input.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Auction section: bidding the typed price with a confirmation.
/// </summary>
public class MallSpecialUI_Auction : MallSpecialUI_Section
{
    /// <summary>
    /// Source of the bid price. It is read on each choice and emptied only after a confirmed bid,
    /// so a declined box keeps the typed value.
    /// </summary>
    [SerializeField]
    private UIInput m_BidInput;

    protected override MallSpecialSearchType SearchType
    {
        get
        {
            return MallSpecialSearchType.Auction;
        }
    }

    public void InitAuction()
    {
        InitSection();
    }

    public void RequestAuctionCurPage()
    {
        RequestCurPage();
    }

    public void ShowAuctionPage(ushort page, ushort totle, List<GroupBuyingItem> itemList)
    {
        ShowSectionPage(page, totle, itemList);
    }

    public void ShowAuctionSearchPage(string keywords, ushort page, ushort totle, List<GroupBuyingItem> itemList)
    {
        ShowSectionSearchPage(keywords, page, totle, itemList);
    }

    protected override void RequestPage(bool issearch, string keywords, int page, int count)
    {
        m_Control.RequestAuctionPage(issearch, keywords, page, count);
    }

    /// <summary>
    /// The bid is the price typed in the bid input; without a number there nothing is asked.
    /// </summary>
    protected override void OnChooseItem(GroupBuyingItem info)
    {
        uint price;
        // TryParse fails on empty text, on non-digits and on a value above uint.MaxValue, so any
        // of these shows the prompt instead of a box.
        if (!uint.TryParse(m_BidInput.text, out price))
        {
            TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent("SpecialMall_InputBidPrice"));
            return;
        }
        // The bid record travels through the tips box as its state object, so the price is fixed
        // now even if the input changes before the answer.
        MallSpecialBuyInfo bid = new MallSpecialBuyInfo();
        bid.m_Index = info.m_ItemIndex;
        bid.m_ItemID = info.m_Item.m_nItemID;
        bid.m_Price = price;
        string itemName = GlobalFunc.GetItemNameAndCount(info.m_Item.m_nItemID, info.m_Item.m_nCount, info.m_Item.m_nMatune);
        // The shown price is the typed bid, not info.m_Price.
        string tips = SystemTips.GetTipsContent("SpecialMall_ConfirmBid", string.Empty, price.ToString(), MallSpecialUI_Item.GetPayName(info.m_PayType), itemName);
        TipsBoxControl.ShowYesNoTipsBox(tips, DoBid, bid);
    }

    private void DoBid(object ob)
    {
        MallSpecialBuyInfo bid = (MallSpecialBuyInfo)ob;
        m_Control.RequestAuctionBuyItem(bid.m_Index, bid.m_ItemID, bid.m_Price);
        m_BidInput.text = string.Empty;
    }
}

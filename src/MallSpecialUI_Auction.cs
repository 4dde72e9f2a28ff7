using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Auction section: its pages, keyword search, balances and bidding the typed price with a
/// confirmation.
/// </summary>
public class MallSpecialUI_Auction : MonoBehaviour
{
    [SerializeField]
    private MallSpecialUI_Control m_Control;
    [SerializeField]
    private MallSpecialUI_Search m_Search;
    [SerializeField]
    private MallSpecialUI_ItemList m_ItemList;
    [SerializeField]
    private UILabel m_Page;
    [SerializeField]
    private UIImageButton m_SearchBtn;
    [SerializeField]
    private UIImageButton m_CancelSearchBtn;
    [SerializeField]
    private UILabel m_MCount;
    [SerializeField]
    private UILabel m_BMCount;
    [SerializeField]
    private UILabel m_GoldCount;
    [SerializeField]
    private UIInput m_BidInput;
    [SerializeField]
    private int m_PerPageCount = 6;

    private int m_CurPage = 0;
    private int m_TotlePage = 1;
    private bool m_IsSearching = false;
    private string m_SearchKeywords = string.Empty;

    public void InitAuction()
    {
        SetMoney();
        m_Search.gameObject.SetActive(false);
        SetSearching(false, string.Empty);
        m_CurPage = 0;
        RequestAuctionCurPage();
    }

    public void SetMoney()
    {
        if (NewPlayer.MainPlayer != null)
        {
            m_MCount.text = NewPlayer.MainPlayer.RoleAttr.Pt.ToString();
            m_BMCount.text = NewPlayer.MainPlayer.RoleAttr.PtBind.ToString();
            m_GoldCount.text = NewPlayer.MainPlayer.RoleAttr.Money.ToString();
        }
    }

    /// <summary>
    /// Inside a search, the search's page.
    /// </summary>
    public void RequestAuctionCurPage()
    {
        m_Control.RequestAuctionPage(m_IsSearching, m_SearchKeywords, m_CurPage, m_PerPageCount);
    }

    public void RequestSearchItem(string keywords)
    {
        m_Control.RequestAuctionPage(true, keywords, 0, m_PerPageCount);
    }

    public void ShowAuctionPage(ushort page, ushort totle, List<GroupBuyingItem> itemList)
    {
        SetSearching(false, string.Empty);
        StartCoroutine(ShowPage(page, totle, itemList));
    }

    /// <summary>
    /// An empty result keeps the page shown and only says so.
    /// </summary>
    public void ShowAuctionSearchPage(string keywords, ushort page, ushort totle, List<GroupBuyingItem> itemList)
    {
        if (itemList.Count > 0)
        {
            m_Search.gameObject.SetActive(false);
            SetSearching(true, keywords);
            StartCoroutine(ShowPage(page, totle, itemList));
        }
        else
        {
            TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent("SpecialMall_SearchNull"));
        }
    }

    private void SetSearching(bool searching, string keywords)
    {
        m_IsSearching = searching;
        m_SearchKeywords = keywords;
        m_SearchBtn.gameObject.SetActive(!searching);
        m_CancelSearchBtn.gameObject.SetActive(searching);
    }

    private IEnumerator ShowPage(ushort page, ushort totle, List<GroupBuyingItem> itemList)
    {
        m_CurPage = page;
        m_TotlePage = (totle + m_PerPageCount - 1) / m_PerPageCount;
        if (m_TotlePage == 0)
        {
            m_TotlePage = 1;
        }
        m_Page.text = SystemTips.GetTipsContent("Lobby_Page", string.Empty, (page + 1).ToString(), m_TotlePage.ToString());
        IEnumerator itor = m_ItemList.InitItems(itemList, OnBidItem);
        while (itor.MoveNext())
        {
            yield return null;
        }
    }

    /// <summary>
    /// The bid is the price typed in the bid input; without a number there nothing is asked.
    /// </summary>
    private void OnBidItem(GroupBuyingItem info)
    {
        uint price;
        if (!uint.TryParse(m_BidInput.text, out price))
        {
            TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent("SpecialMall_InputBidPrice"));
            return;
        }
        MallSpecialBuyInfo bid = new MallSpecialBuyInfo();
        bid.m_Index = info.m_ItemIndex;
        bid.m_ItemID = info.m_Item.m_nItemID;
        bid.m_Price = price;
        string itemName = GlobalFunc.GetItemNameAndCount(info.m_Item.m_nItemID, info.m_Item.m_nCount, info.m_Item.m_nMatune);
        string tips = SystemTips.GetTipsContent("SpecialMall_ConfirmBid", string.Empty, price.ToString(), MallSpecialUI_Item.GetPayName(info.m_PayType), itemName);
        TipsBoxControl.ShowYesNoTipsBox(tips, DoBid, bid);
    }

    private void DoBid(object ob)
    {
        MallSpecialBuyInfo bid = (MallSpecialBuyInfo)ob;
        m_Control.RequestAuctionBuyItem(bid.m_Index, bid.m_ItemID, bid.m_Price);
        m_BidInput.text = string.Empty;
    }

    private void OnClickCloseBtn()
    {
        m_Control.ShowEntrance();
    }

    private void OnClickSearchBtn()
    {
        m_Search.gameObject.SetActive(true);
        m_Search.InitSearch(MallSpecialSearchType.Auction);
    }

    private void OnClickCancelSearchBtn()
    {
        m_Control.RequestAuctionPage(false, string.Empty, 0, m_PerPageCount);
    }

    private void OnClickPrevBtn()
    {
        if (m_CurPage > 0)
        {
            m_Control.RequestAuctionPage(m_IsSearching, m_SearchKeywords, m_CurPage - 1, m_PerPageCount);
        }
    }

    private void OnClickNextBtn()
    {
        if (m_CurPage + 1 < m_TotlePage)
        {
            m_Control.RequestAuctionPage(m_IsSearching, m_SearchKeywords, m_CurPage + 1, m_PerPageCount);
        }
    }
}

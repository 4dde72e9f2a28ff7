/*
 * Requests go out through RequestPage, and replies come back through ShowSectionPage or
 * ShowSectionSearchPage. Those replies are the only places that change the current page, the page
 * total and the search flag. Prev, Next, Cancel and search only ask, so nothing on screen moves
 * until the control answers. ShowPage then fills the item list over several frames and wires each
 * item to OnChooseItem.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// What the limited-edition and auction sections share: their pages, keyword search and balances.
/// Each section asks the control for its own pages and says what choosing an item does.
/// </summary>
public abstract class MallSpecialUI_Section : MonoBehaviour
{
    [SerializeField]
    protected MallSpecialUI_Control m_Control;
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
    /// <summary>
    /// Items per page. It is used both as the request count and to turn the total into a page
    /// count, so it must not be zero.
    /// </summary>
    [SerializeField]
    private int m_PerPageCount = 6;

    /// <summary>
    /// Zero-based, and the label shows it plus one.
    /// </summary>
    private int m_CurPage = 0;
    private int m_TotlePage = 1;
    private bool m_IsSearching = false;
    private string m_SearchKeywords = string.Empty;

    protected abstract MallSpecialSearchType SearchType
    {
        get;
    }

    protected abstract void RequestPage(bool issearch, string keywords, int page, int count);

    protected abstract void OnChooseItem(GroupBuyingItem info);

    protected void InitSection()
    {
        SetMoney();
        m_Search.gameObject.SetActive(false);
        SetSearching(false, string.Empty);
        // Starts again from page 0 outside any search, whatever page was open before.
        m_CurPage = 0;
        RequestCurPage();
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
    protected void RequestCurPage()
    {
        RequestPage(m_IsSearching, m_SearchKeywords, m_CurPage, m_PerPageCount);
    }

    public void RequestSearchItem(string keywords)
    {
        // Always asks for the first page, and the searching flag is set only when a non-empty
        // result arrives.
        RequestPage(true, keywords, 0, m_PerPageCount);
    }

    protected void ShowSectionPage(ushort page, ushort totle, List<GroupBuyingItem> itemList)
    {
        // A plain page reply ends any search, which is also how cancelling takes effect.
        SetSearching(false, string.Empty);
        StartCoroutine(ShowPage(page, totle, itemList));
    }

    /// <summary>
    /// An empty result keeps the page shown and only says so.
    /// </summary>
    protected void ShowSectionSearchPage(string keywords, ushort page, ushort totle, List<GroupBuyingItem> itemList)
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
        // Rounds the total item count up to whole pages. For example, totle 13 with 6 per page
        // gives (13+5)/6 = 3. A totle of 0 gives 0, which is lifted to 1 so the label reads 1/1.
        m_TotlePage = (totle + m_PerPageCount - 1) / m_PerPageCount;
        if (m_TotlePage == 0)
        {
            m_TotlePage = 1;
        }
        m_Page.text = SystemTips.GetTipsContent("Lobby_Page", string.Empty, (page + 1).ToString(), m_TotlePage.ToString());
        // The list builder is stepped one MoveNext per frame, so a long list does not fill in a
        // single frame.
        IEnumerator itor = m_ItemList.InitItems(itemList, OnChooseItem);
        while (itor.MoveNext())
        {
            yield return null;
        }
    }

    private void OnClickCloseBtn()
    {
        m_Control.ShowEntrance();
    }

    private void OnClickSearchBtn()
    {
        m_Search.gameObject.SetActive(true);
        m_Search.InitSearch(SearchType);
    }

    private void OnClickCancelSearchBtn()
    {
        RequestPage(false, string.Empty, 0, m_PerPageCount);
    }

    private void OnClickPrevBtn()
    {
        // The bound is checked against the last shown page, and the request itself leaves
        // m_CurPage unchanged.
        if (m_CurPage > 0)
        {
            RequestPage(m_IsSearching, m_SearchKeywords, m_CurPage - 1, m_PerPageCount);
        }
    }

    private void OnClickNextBtn()
    {
        // With m_TotlePage at 3, Next works only from pages 0 and 1.
        if (m_CurPage + 1 < m_TotlePage)
        {
            RequestPage(m_IsSearching, m_SearchKeywords, m_CurPage + 1, m_PerPageCount);
        }
    }
}

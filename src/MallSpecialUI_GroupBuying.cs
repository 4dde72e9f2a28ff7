/*
 * Runs the group-buying panel: balances, a sale countdown, a paged item list, search and purchase
 * confirmation. List units call RequestSearch to ask the controller for a page. The reply comes
 * back through ShowGroupBuyingPage or ShowGroupBuyingSearchPage, which start InitList to fill the
 * requesting unit and the page label. m_IsSearching and m_SearchKeywords hold the search mode, so
 * paging and Go To stay inside the current search until it is cancelled. Buying goes from
 * RequestBuyItem to a confirmation, then to DoBuyItem's balance check, then to DoBuy, which sends
 * the request.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class MallSpecialUI_GroupBuying : MonoBehaviour
{
    [SerializeField]
    private MallSpecialUI_Control m_Control;
    [SerializeField]
    private MallSpecialUI_Search m_Search;
    [SerializeField]
    private MallSpecialUI_GroupBuyingList m_GroupBuyingList;
    [SerializeField]
    private UILabel m_Title;
    [SerializeField]
    private UILabel m_CountDown;
    [SerializeField]
    private UILabel m_Page;
    [SerializeField]
    private UIInput m_InputPage;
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
    /// Turned on only after a list has been drawn (see CheckCountDown(true) at the end of
    /// InitList), and polled every frame by Update.
    /// </summary>
    private bool m_NeedCountDown = false;
    /// <summary>
    /// Set while the page input has focus. Update uses it to notice focus loss, because finishing
    /// input is detected by polling.
    /// </summary>
    private bool m_IsInput = false;
    /// <summary>
    /// Remembered from the last unit request so that search, cancel and Go To ask for the same page
    /// size, with a fallback of 1 before any unit has requested.
    /// </summary>
    private int m_PerPageCount;
    private int m_TotlePage;

    private int m_PageCount = 2;
    private string m_SearchKeywords = string.Empty;

    /// <summary>
    /// Set at the end of InitGroupBuying. InitList waits on it so the list is never filled before
    /// ReinitList has run.
    /// </summary>
    private bool m_ListInit = false;
    private bool m_IsSearching = false;

    /// <summary>
    /// The unit whose page request is outstanding. A reply is applied only while this is non-null,
    /// and DestorySearch clears it.
    /// </summary>
    private MallSpecialUI_GroupBuyingUnit m_RequestUnit = null;

    public void InitGroupBuying()
    {
        m_Title.text = MallSpecialData.m_GroupBuyingTitle;
        SetMoney();
        // Passing false sets the "finished" or "not open" text but never starts the countdown. The
        // countdown starts only once a page arrives.
        CheckCountDown(false);
        m_IsSearching = false;
        m_SearchKeywords = string.Empty;
        m_SearchBtn.gameObject.SetActive(true);
        m_CancelSearchBtn.gameObject.SetActive(false);
        m_PageCount = 2;
        // ReinitList receives m_PageCount, which is reset to 2 on every open.
        m_GroupBuyingList.ReinitList(m_PageCount);
        m_ListInit = true;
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

    public void RequestGroupBuyingCurPage()
    {
        if (m_GroupBuyingList.HasInit == true)
        {
            m_GroupBuyingList.RefreshCurrent();
        }
    }

    public void DestorySearch(MallSpecialUI_GroupBuyingUnit gbUnit)
    {
        m_RequestUnit = null;
    }

    public void RequestSearch(MallSpecialUI_GroupBuyingUnit gbUnit)
    {
        m_RequestUnit = gbUnit;
        // The unit's item count becomes the page size for later search and Go To requests.
        m_PerPageCount = gbUnit.GroupBuyingItemCount;
        m_Control.RequestGroupBuyingPage(m_IsSearching, m_SearchKeywords, gbUnit.GroupBuyingPage, gbUnit.GroupBuyingItemCount);
    }

    public void RequestSearchItem(string keywords)
    {
        // A new search always starts at page 0, using the last known page size or 1 if none is
        // known.
        int count = m_PerPageCount > 0 ? m_PerPageCount : 1;
        m_Control.RequestGroupBuyingPage(true, keywords, 0, count);
    }

    public void RequestBuyItem(ushort index, ushort itemid, ushort count, int matune, uint price, byte paytype)
    {
        string itemName = GlobalFunc.GetItemNameAndCount(itemid, count, matune);
        string payName = string.Empty;
        // The pay type selects the currency name shown in the confirmation. An unrecognised type
        // leaves the name empty.
        if (paytype == (byte)eMoneyType.emMoneyType_HGC)
        {
            payName = SystemTips.GetTipsContent("SpecialMall_M");
        }
        else if (paytype == (byte)eMoneyType.emMoneyType_BHGC)
        {
            payName = SystemTips.GetTipsContent("SpecialMall_BM");
        }
        else if (paytype == (byte)eMoneyType.emMoneyType_YB)
        {
            payName = SystemTips.GetTipsContent("SpecialMall_Gold");
        }
        
        string tips = SystemTips.GetTipsContent("SpecialMall_ConfirmBuy", string.Empty, price.ToString(), payName, itemName);
        MallSpecialBuyInfo info = new MallSpecialBuyInfo();
        info.m_Index = index;
        info.m_ItemID = itemid;
        info.m_Price = price;
        info.m_Paytype = paytype;
        // The buy details travel as the callback argument, so the confirmation needs no panel
        // state.
        TipsBoxControl.ShowYesNoTipsBox(tips, DoBuyItem, info);
    }

    private void DoBuyItem(object ob)
    {
        if (ob != null)
        {
            MallSpecialBuyInfo info = (MallSpecialBuyInfo)ob;
            // Balances are read at confirmation time, not when the dialog opened, so any refresh
            // in between is taken into account.
            uint curPt = NewPlayer.MainPlayer.RoleAttr.Pt;
            uint curPtBind = NewPlayer.MainPlayer.RoleAttr.PtBind;
            uint curMoney = NewPlayer.MainPlayer.RoleAttr.Money;
            uint payPt = 0;
            uint payPtBind = 0;
            uint payMoney = 0;
            if (info.m_Paytype == (byte)eMoneyType.emMoneyType_HGC)
            {
                payPt = info.m_Price;
            }
            else if (info.m_Paytype == (byte)eMoneyType.emMoneyType_BHGC)
            {
                payPtBind = info.m_Price;
            }
            else if (info.m_Paytype == (byte)eMoneyType.emMoneyType_YB)
            {
                payMoney = info.m_Price;
            }
            // The extra* values start as the full price in the chosen currency and are rewritten
            // below to describe how the cost is split when that currency is short.
            uint extraPt = payPt;
            uint extraPtBind = payPtBind;
            uint extraMoney = payMoney;

            bool isEnough = false;
            // The balances are signed, so a shortfall shows up as a negative total.
            int totalPt = (int)curPt - (int)payPt;
            int totalPtBind = (int)curPtBind - (int)payPtBind;
            int totalMoney = (int)curMoney - (int)payMoney;
            // Fallback order is money, then bound points, then points, and bound points then
            // points. A point shortfall can never be covered, so totalPt < 0 leaves isEnough
            // false. Example: points 100, bound 20, money 5, price 30 money. totalMoney is -25,
            // and bound plus money is -5 < 0, so 5 money, all 20 bound and 25 - 20 = 5 points are
            // used.
            if (totalPt >= 0)
            {
                if (totalPtBind >= 0)
                {
                    if (totalMoney >= 0)
                    {
                        isEnough = true;
                    }
                    else
                    {
                        if (totalPt + totalPtBind + totalMoney >= 0)
                        {
                            isEnough = true;
                            extraMoney = curMoney;
                            if (totalPtBind + totalMoney >= 0)
                            {
                                extraPtBind = payPtBind + payMoney - curMoney;
                            }
                            else
                            {
                                extraPtBind = curPtBind;
                                extraPt = payPt + (payMoney - curMoney) - (curPtBind - payPtBind);
                            }
                        }
                    }
                }
                else
                {
                    // Bound points are short here, so points make up the difference. Example:
                    // bound 10, points 50, price 30 bound gives extraPtBind = 10 and extraPt = 30
                    // - 10 = 20.
                    if (totalPt + totalPtBind >= 0)
                    {
                        if (totalMoney >= 0)
                        {
                            isEnough = true;
                            extraPtBind = curPtBind;
                            extraPt = payPt + payPtBind - curPtBind;
                        }
                        else
                        {
                            if (totalPt + totalPtBind + totalMoney >= 0)
                            {
                                isEnough = true;
                                extraMoney = curMoney;
                                extraPtBind = curPtBind;
                                extraPt = payPt + (payPtBind - curPtBind) + (payMoney - curMoney);
                            }
                        }
                    }
                }
            }

            if (isEnough == false)
            {
                m_Control.QueryWhetherNeedCharge();
            }
            else if (totalMoney >= 0 && totalPtBind >= 0 && totalPt >= 0)
            {
                DoBuy(info);
            }
            else
            {
                // Builds one line per currency with a non-zero share, then picks a wrapper tip by
                // which balances fell short. The purchase happens only if the player confirms this
                // second dialog.
                string tempMsg = extraPt > 0 ? SystemTips.GetTipsContent("Goods_Pay_Show_MB", string.Empty, extraPt.ToString()) : string.Empty;
                tempMsg += extraPtBind > 0 ? SystemTips.GetTipsContent("Goods_Pay_Show_MBbind", string.Empty, extraPtBind.ToString()) : string.Empty;
                tempMsg += extraMoney > 0 ? SystemTips.GetTipsContent("Goods_Pay_Show_Glod", string.Empty, extraMoney.ToString()) : string.Empty;
                string tempInfo = string.Empty;
                if (totalMoney < 0 && totalPtBind < 0)
                {
                    tempInfo = SystemTips.GetTipsContent("Goods_Pay_Extra_GlodMbind", string.Empty, tempMsg);
                }
                else if (totalMoney < 0 && totalPtBind >= 0)
                {
                    tempInfo = SystemTips.GetTipsContent("Goods_Pay_Extra_Glod", string.Empty, tempMsg);
                }
                else if (totalMoney >= 0 && totalPtBind < 0)
                {
                    tempInfo = SystemTips.GetTipsContent("Goods_Pay_Extra_Mbind", string.Empty, tempMsg);
                }

                TipsBoxControl.ShowYesNoTipsBox(tempInfo, DoBuy, info);
            }
        }
    }

    private void DoBuy(object ob)
    {
        MallSpecialBuyInfo info = (MallSpecialBuyInfo)ob;
        m_Control.RequestGroupBuyingBuyItem(info.m_Index, info.m_ItemID);
    }

    public void ShowGroupBuyingPage(ushort page, ushort totle, List<GroupBuyingItem> itemList)
    {
        m_IsSearching = false;
        m_SearchKeywords = string.Empty;
        m_SearchBtn.gameObject.SetActive(true);
        m_CancelSearchBtn.gameObject.SetActive(false);
        if (m_RequestUnit != null)
        {
            // A reply that arrives with no requesting unit recorded updates the search buttons but
            // draws nothing.
            StartCoroutine(InitList(page, totle, itemList));
        }
    }

    public void ShowGroupBuyingSearchPage(string keywords, ushort page, ushort totle, List<GroupBuyingItem> itemList)
    {
        // An empty search result keeps the previous view and search state and only shows a
        // "nothing found" tip. The search panel stays open.
        if (itemList.Count > 0)
        {
            m_Search.gameObject.SetActive(false);
            m_IsSearching = true;
            m_SearchKeywords = keywords;
            m_SearchBtn.gameObject.SetActive(false);
            m_CancelSearchBtn.gameObject.SetActive(true);
            if (m_RequestUnit != null)
            {
                StartCoroutine(InitList(page, totle, itemList));
            }
        }
        else
        {
            string tips = SystemTips.GetTipsContent("SpecialMall_SearchNull");
            TipsBoxControl.ShowOKTipsBox(tips);
        }
    }

    private IEnumerator InitList(ushort page, ushort totle, List<GroupBuyingItem> itemList)
    {
        // The unit is captured before waiting, so clearing or replacing m_RequestUnit during the
        // wait does not change which unit this reply fills.
        MallSpecialUI_GroupBuyingUnit requestUnit = m_RequestUnit;
        while (m_ListInit == false)
        {
            yield return null;
        }

        IEnumerator itor = requestUnit.InitGroupBuyings(page, totle, itemList);
        while (itor.MoveNext())
        {
            yield return null;
        }

        int totalCount = totle;
        int curPageCount = requestUnit.GroupBuyingItemCount;
        // Rounds up. Example: 7 items at 3 per page gives 7 % 3 = 1, so 7 / 3 + 1 = 3 pages. Zero
        // items gives 0, which is raised to 1 below so the label never reads "of 0".
        m_TotlePage = totalCount % curPageCount == 0 ? totalCount / curPageCount : totalCount / curPageCount + 1;
        if (m_TotlePage == 0)
        {
            m_TotlePage += 1;
        }
        // A page past the end is clamped to the last page. Example: page 5 with 3 pages is shown
        // as "3/3". This only changes the label, not the list the unit was given.
        if (page + 1 > m_TotlePage)
        {
            page = (ushort)(m_TotlePage - 1);
        }
        m_Page.text = SystemTips.GetTipsContent("Lobby_Page", string.Empty, (page + 1).ToString(), m_TotlePage.ToString());
        m_InputPage.text = string.Empty;
        CheckCountDown(true);
    }

    private void OnClickCloseBtn()
    {
        m_Control.ShowEntrance();
    }

    private void OnClickSearchBtn()
    {
        m_Search.gameObject.SetActive(true);
        m_Search.InitSearch(MallSpecialSearchType.GroupBuying);
    }

    private void OnClickCancelSearchBtn()
    {
        // Cancelling asks for page 0 of the normal list. The search flags are reset when that
        // reply reaches ShowGroupBuyingPage.
        int count = m_PerPageCount > 0 ? m_PerPageCount : 1;
        m_Control.RequestGroupBuyingPage(false, string.Empty, 0, count);
    }

    private void OnClickRefreshBtn()
    {
        if (m_GroupBuyingList.HasInit == true)
        {
            m_GroupBuyingList.RefreshCurrent();
        }
    }

    private void OnClickGoToBtn()
    {
        // Text that does not parse logs a warning and leaves page at 0, so no request is sent. The
        // user enters 1-based pages, so "3" requests index 2. The input is cleared either way.
        if (!string.IsNullOrEmpty(m_InputPage.text))
        {
            int page = 0;
            try
            {
                page = Convert.ToInt32(m_InputPage.text);
            }
            catch (System.FormatException e)
            {
                Debug.LogWarning("Pleas input number! " + e.ToString());
            }
            catch (System.Exception e)
            {
                Debug.LogWarning(e.ToString());
            }
            int count = m_PerPageCount > 0 ? m_PerPageCount : 1;
            if (page > 0)
            {
                m_Control.RequestGroupBuyingPage(m_IsSearching, m_SearchKeywords, page - 1, count);
            }
            m_InputPage.text = string.Empty;
        }
    }

    private void OnStartInput()
    {
        m_IsInput = true;
    }

    private void OnFinishInput()
    {
        m_IsInput = false;

        int page = 0;
        // Non-numeric text is cleared. Numbers are clamped to 1..m_TotlePage, for example 0
        // becomes 1, and 9 becomes 3 with 3 pages.
        bool suc = int.TryParse(m_InputPage.text, out page);
        if (suc == false)
        {
            m_InputPage.text = string.Empty;
            return;
        }

        if (page < 1)
        {
            page = 1;
        }
        else if (page > m_TotlePage)
        {
            page = m_TotlePage > 0 ? m_TotlePage : 1;
        }
        m_InputPage.text = page.ToString();
    }

    private void CheckCountDown(bool startCountDown)
    {
        // Coming soon and on sale both follow the argument. Ended and any other state stop the
        // countdown and show fixed text instead.
        if (MallSpecialData.m_GroupBuyingState == (int)emSpecialMallState.emSpecialMallComingSoon)
        {
            m_NeedCountDown = startCountDown;
        }
        else if (MallSpecialData.m_GroupBuyingState == (int)emSpecialMallState.emSpecialMallOnSale)
        {
            m_NeedCountDown = startCountDown;
        }
        else if (MallSpecialData.m_GroupBuyingState == (int)emSpecialMallState.emSpecialMallEnd)
        {
            m_NeedCountDown = false;
            m_CountDown.text = SystemTips.GetTipsContent("SpecialMall_GroupBuyingFinish");
        }
        else
        {
            m_NeedCountDown = false;
            m_CountDown.text = SystemTips.GetTipsContent("SpecialMall_GroupBuyingNotOpen");
        }
    }

    private void SetCountDownTime(float times)
    {
        if (times > 0)
        {
            // Splits seconds into days, hours, minutes and seconds. Example: 93784 gives 1 day, 2
            // hours, 3 minutes and 4 seconds, and because days > 0 the _1 format shows days, hours
            // and minutes.
            int days = (int)(times / (24.0f * 3600));
            int hours = (int)((times % (24.0f * 3600)) / 3600);
            int minutes = (int)((times % 3600) / 60);
            int seconds = (int)(times % 60);
            if (days > 0)
            {
                if (MallSpecialData.m_GroupBuyingState == (int)emSpecialMallState.emSpecialMallComingSoon)
                {
                    m_CountDown.text = SystemTips.GetTipsContent("SpecialMall_GroupBuyingComingSoonCD_1", string.Empty, days.ToString(), hours.ToString(), minutes.ToString());
                }
                else if (MallSpecialData.m_GroupBuyingState == (int)emSpecialMallState.emSpecialMallOnSale)
                {
                    m_CountDown.text = SystemTips.GetTipsContent("SpecialMall_GroupBuyingOnSaleCD_1", string.Empty, days.ToString(), hours.ToString(), minutes.ToString());
                }
            }
            else
            {
                if (MallSpecialData.m_GroupBuyingState == (int)emSpecialMallState.emSpecialMallComingSoon)
                {
                    m_CountDown.text = SystemTips.GetTipsContent("SpecialMall_GroupBuyingComingSoonCD_2", string.Empty, hours.ToString(), minutes.ToString(), seconds.ToString());
                }
                else if (MallSpecialData.m_GroupBuyingState == (int)emSpecialMallState.emSpecialMallOnSale)
                {
                    m_CountDown.text = SystemTips.GetTipsContent("SpecialMall_GroupBuyingOnSaleCD_2", string.Empty, hours.ToString(), minutes.ToString(), seconds.ToString());
                }
            }
        }
        else
        {
            // When time runs out the countdown stops. If the sale was only coming soon, the
            // current page is re-requested so the list reflects the opened sale.
            m_NeedCountDown = false;
            if (MallSpecialData.m_GroupBuyingState == (int)emSpecialMallState.emSpecialMallComingSoon)
            {
                RequestGroupBuyingCurPage();
            }
        }       
    }

    private void Update()
    {
        if (m_NeedCountDown == true)
        {
            // The remaining time is read from MallSpecialData each frame and is not decremented
            // here.
            SetCountDownTime(MallSpecialData.m_GroupBuyingCD);
        }

        // Treats losing focus as finishing input, so the page text is validated even when no
        // explicit submit happens.
        if (m_IsInput == true && m_InputPage.selected == false)
        {
            OnFinishInput();
        }
    }
}

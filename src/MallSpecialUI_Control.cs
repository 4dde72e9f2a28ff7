/*
 * Runs a special-mall window made of an entrance view, three sale panels (group buying, limited
 * edition, auction) and a search panel. The panels call its Request methods, which send
 * client-to-server messages. Server replies come back through the handlers registered in Start,
 * and each reply is passed on only to the panel whose GameObject is currently active. Showing the
 * window goes back to the entrance, asks the server for the mall state and starts loading the NPC
 * texture. Hiding it stops that load and releases the texture. When a purchase is short of funds,
 * panels call QueryWhetherNeedCharge to offer a recharge.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using EItemType = System.UInt16;
using uint64 = System.UInt64;

public class MallSpecialUI_Control : UIWnd
{
    /// <summary>
    /// Child panels assigned in the inspector. Switching views means toggling their GameObjects,
    /// and the reply handlers check activeSelf to decide which panel gets a response.
    /// </summary>
    [SerializeField]
    private MallSpecialUI_Entrance m_Entrance;
    [SerializeField]
    private MallSpecialUI_GroupBuying m_GroupBuying;
    [SerializeField]
    private MallSpecialUI_LimitedEdition m_LimitedEdition;
    [SerializeField]
    private MallSpecialUI_Auction m_Auction;
    [SerializeField]
    private MallSpecialUI_Search m_Search;
    [SerializeField]
    private GameObject m_RuleGo;
    [SerializeField]
    private UILabel m_RuleContent;
    [SerializeField]
    private UITexture m_ShopNPCTex;


    /// <summary>
    /// Asset name used to load, fetch and release the NPC texture. All three calls must use the
    /// same string so that the release matches the load.
    /// </summary>
    string m_strShpeNpcName = "tsr_sr";


    public override void OnShowWnd(WndData wndData)
    {
        ShowEntrance();
        // The coroutine is started by name because Unity's StopCoroutine(string) only stops
        // coroutines that were started by name, and OnHideWnd relies on that.
        StartCoroutine("LoadShowNPCTex");
        base.OnShowWnd(wndData);
    }

    public override void OnHideWnd()
    {
        StopCoroutine("LoadShowNPCTex");
        // The label's reference to the texture is cleared before the loader releases the asset.
        m_ShopNPCTex.mainTexture = null;
        UIWndLoader.ReleaseTexture(m_strShpeNpcName);
        base.OnHideWnd();
    }

    public void RequestSpecialMallState()
    {
        GameMsg_C2S_RequestSpecialMallState msg = new GameMsg_C2S_RequestSpecialMallState();
        MainLogic.SendMsg(msg);
        // Begins waiting for the reply of the matching type. That reply is handled in
        // OnGetSpecialMallState.
        MsgWaitControl.StartWaiting(GameMsgType.MSG_S2C_RequestSpecialMallStateRes);
    }

    /// <summary>
    /// Shared by normal paging and search. page is zero-based, and page and count are narrowed to
    /// ushort, so they must fit 0..65535 or they wrap.
    /// </summary>
    public void RequestGroupBuyingPage(bool issearch, string keywords, int page, int count)
    {
        MainLogic.SendMsg(new GameMsg_C2S_RequestGroupBuyingList()
        {
            m_IsSearch = issearch,
            m_SearchKeyword = keywords,
            m_RequestPage = (ushort)page,
            m_PerPageCount = (ushort)count,
        });
    }

    public void RequestGroupBuyingBuyItem(ushort index, ushort itemid)
    {
        MainLogic.SendMsg(new GameMsg_C2S_RequestGroupBuyingBuyItem()
        {
            m_ItemIndex = index,
            m_ItemID = itemid,
        });
    }

    public void RequestLimitedEditionPage(bool issearch, string keywords, int page, int count)
    {
        MainLogic.SendMsg(new GameMsg_C2S_RequestLimitedEditionList()
        {
            m_IsSearch = issearch,
            m_SearchKeyword = keywords,
            m_RequestPage = (ushort)page,
            m_PerPageCount = (ushort)count,
        });
    }

    public void RequestLimitedEditionBuyItem(ushort index, ushort itemid)
    {
        MainLogic.SendMsg(new GameMsg_C2S_RequestLimitedEditionBuyItem()
        {
            m_ItemIndex = index,
            m_ItemID = itemid,
        });
    }

    /// <summary>
    /// Same request shape as the group-buying and limited-edition list requests. The reply is
    /// routed by m_IsSearch in OnGetAuctionList.
    /// </summary>
    public void RequestAuctionPage(bool issearch, string keywords, int page, int count)
    {
        MainLogic.SendMsg(new GameMsg_C2S_RequestAuctionList()
        {
            m_IsSearch = issearch,
            m_SearchKeyword = keywords,
            m_RequestPage = (ushort)page,
            m_PerPageCount = (ushort)count,
        });
    }

    /// <summary>
    /// Despite the name, this sends a bid carrying the offered price rather than a direct purchase.
    /// The outcome arrives in OnGetAuctionBidRes.
    /// </summary>
    public void RequestAuctionBuyItem(ushort index, ushort itemid, uint price)
    {
        MainLogic.SendMsg(new GameMsg_C2S_RequestAuctionBid()
        {
            m_ItemIndex = index,
            m_ItemID = itemid,
            m_BidPrice = price,
        });
    }

    public void QueryWhetherNeedCharge()
    {
        string content = SystemTips.GetTipsContent("Goods_AskForCharge");
        string textYes = SystemTips.GetTipsContent("All_Recharge");
        // AskForCharge runs only if the player picks the yes button, which is labelled with the
        // recharge text.
        TipsBoxControl.ShowYesNoTipsBox(content, textYes, AskForCharge);
    }

    private void AskForCharge()
    {
        // Recharge can be switched off as a function. In that case the player gets an explanatory
        // tip instead of a recharge request.
        if (StaticData.SysMgr.GetFunctionState(FunctionSwitch.Recharge) == true)
        {
            MainLogic.RequestRecharge();
        }
        else
        {
            string notOpenContent = SystemTips.GetTipsContent("Recharge_RechargeNotOpen");
            TipsBoxControl.ShowOKTipsBox(notOpenContent);
        }
    }

    /// <summary>
    /// Resets every sub-view, including the rule object, so that only the entrance is visible. It
    /// also re-requests the mall state each time, so the entrance labels refresh on every return.
    /// </summary>
    public void ShowEntrance()
    {
        m_GroupBuying.gameObject.SetActive(false);
        m_LimitedEdition.gameObject.SetActive(false);
        m_Auction.gameObject.SetActive(false);
        m_Search.gameObject.SetActive(false);
        m_RuleGo.SetActive(false);
        m_Entrance.gameObject.SetActive(true);
        RequestSpecialMallState();
    }

    /// <summary>
    /// The entrance hides itself after calling this, so this method only needs to turn the panel on
    /// and reset it.
    /// </summary>
    public void ShowGroupBuying()
    {
        m_GroupBuying.gameObject.SetActive(true);
        m_GroupBuying.InitGroupBuying();
    }

    public void ShowLimitedEdition()
    {
        m_LimitedEdition.gameObject.SetActive(true);
        m_LimitedEdition.InitLimitedEdition();
    }

    public void ShowAuction()
    {
        m_Auction.gameObject.SetActive(true);
        m_Auction.InitAuction();
    }

    public void QuitSpecialMall()
    {
        // The building is left and the mall data cleared only when the current scene carries a
        // WorldScene component. Otherwise the call does nothing.
        if (CSceneBehaviour.Current != null)
        {
            WorldScene wScene = CSceneBehaviour.Current.gameObject.GetComponent<WorldScene>();
            if (wScene != null)
            {
                wScene.LeaveBuilding(UIID);
                MallSpecialData.ClearMallSpecialData();
            }
        }
    }

    /// <summary>
    /// Advances the loader one step per frame instead of blocking. A null texture leaves the
    /// current mainTexture unchanged.
    /// </summary>
    private IEnumerator LoadShowNPCTex()
    {
        IEnumerator itor = UIWndLoader.LoadTexture(m_strShpeNpcName);
        while (itor.MoveNext())
        {
            yield return null;
        }
        Texture tex = UIWndLoader.GetTexture(m_strShpeNpcName);
        if (tex != null)
        {
            m_ShopNPCTex.mainTexture = tex;
        }
    }

    void Start()
    {
        // Points, money and bound-point refresh messages all go to one handler, which updates
        // whichever panels are visible.
        NetObserver.AddNetMsgProcessor((int)GameMsgType.MSG_S2C_RefreshPtRes, OnRefreshMoney);
        NetObserver.AddNetMsgProcessor((int)GameMsgType.MSG_S2C_RefreshMoneyRes, OnRefreshMoney);
        NetObserver.AddNetMsgProcessor((int)GameMsgType.MSG_S2C_RefreshPtBindRes, OnRefreshMoney);

        NetObserver.AddNetMsgProcessor((int)GameMsgType.MSG_S2C_RequestSpecialMallStateRes, OnGetSpecialMallState);
        NetObserver.AddNetMsgProcessor((int)GameMsgType.MSG_S2C_RequestGroupBuyingListRes, OnGetGroupBuyingList);
        NetObserver.AddNetMsgProcessor((int)GameMsgType.MSG_S2C_RequestGroupBuyingBuyItemRes, OnGetGroupBuyingBuyItemRes);
        NetObserver.AddNetMsgProcessor((int)GameMsgType.MSG_S2C_RequestLimitedEditionListRes, OnGetLimitedEditionList);
        NetObserver.AddNetMsgProcessor((int)GameMsgType.MSG_S2C_RequestLimitedEditionBuyItemRes, OnGetLimitedEditionBuyItemRes);
        NetObserver.AddNetMsgProcessor((int)GameMsgType.MSG_S2C_RequestAuctionListRes, OnGetAuctionList);
        NetObserver.AddNetMsgProcessor((int)GameMsgType.MSG_S2C_RequestAuctionBidRes, OnGetAuctionBidRes);
        NetObserver.AddNetMsgProcessor((int)GameMsgType.MSG_S2C_RequestAuctionBidSurpassed, OnGetAuctionBidSurpassed);
    }

    private void OnClickChargeBtn()
    {
        // With recharge open and the first-recharge feature on, a player who already has
        // HasFirstReCharge set goes straight to recharge. Everyone else is shown the
        // first-recharge window first.
        if (StaticData.SysMgr.m_RechargeOpen == true)
        {
            if (StaticData.SysMgr.m_FirstRechargeOpen == true)
            {
                if (NewPlayer.MainPlayer.RoleAttr.HasFirstReCharge == true)
                {
                    MainLogic.RequestRecharge();
                }
                else
                {
                    UIMgr.ShowUISync(UIFlag.UI_FirstRecharge, null);
                }
            }
            else
            {
                MainLogic.RequestRecharge();
            }
        }
        else
        {
            string notOpenContent = SystemTips.GetTipsContent("Recharge_RechargeNotOpen");
            TipsBoxControl.ShowOKTipsBox(notOpenContent);
        }
    }

    /// <summary>
    /// Only active panels repaint their balances, because an inactive panel reads fresh values in
    /// its own Init when it is shown.
    /// </summary>
    private void OnRefreshMoney(GameMsgBase msg)
    {
        if (m_GroupBuying.gameObject.activeSelf)
        {
            m_GroupBuying.SetMoney();
        }
        if (m_LimitedEdition.gameObject.activeSelf)
        {
            m_LimitedEdition.SetMoney();
        }
        if (m_Auction.gameObject.activeSelf)
        {
            m_Auction.SetMoney();
        }
    }

    private void OnGetSpecialMallState(GameMsgBase msg)
    {
        // The rule text is read from MallSpecialData, not from msg. It is refreshed even when the
        // entrance is hidden.
        m_RuleContent.text = MallSpecialData.m_AuctionRule;
        if (m_Entrance.gameObject.activeSelf)
        {
            m_Entrance.SetSpecialMallState();
        }
    }

    private void OnGetGroupBuyingList(GameMsgBase msg)
    {
        GameMsg_S2C_RequestGroupBuyingListRes info = (GameMsg_S2C_RequestGroupBuyingListRes)msg;
        // A list reply is dropped if the group-buying panel was closed before it arrived.
        // m_IsSearch selects which view the reply belongs to.
        if (m_GroupBuying.gameObject.activeSelf)
        {
            if (info.m_IsSearch == false)
            {
                m_GroupBuying.ShowGroupBuyingPage(info.m_CurPage, info.m_TotalCount, info.m_GroupBuyingList);
                    
            }
            else
            {
                m_GroupBuying.ShowGroupBuyingSearchPage(info.m_SearchKeyword, info.m_CurPage, info.m_TotalCount, info.m_GroupBuyingList);
            }
        }
    }

    private void OnGetGroupBuyingBuyItemRes(GameMsgBase msg)
    {
        GameMsg_S2C_RequestGroupBuyingBuyItemRes info = (GameMsg_S2C_RequestGroupBuyingBuyItemRes)msg;
        string itemName = GlobalFunc.GetItemNameAndCount(info.m_Item.m_nItemID, info.m_Item.m_nCount, info.m_Item.m_nMatune);
        // The tip key is the prefix plus the numeric error type, for example
        // "SpecialMall_GBError_0", so each result code needs its own tip entry. The tip is shown
        // even if the panel is hidden.
        string tips = SystemTips.GetTipsContent("SpecialMall_GBError_" + info.m_ErrorType.ToString(), string.Empty, itemName);
        TipsBoxControl.ShowOKTipsBox(tips);
        if (m_GroupBuying.gameObject.activeSelf)
        {
            // Re-requests the visible page so that stock and state shown match the server after
            // the purchase attempt.
            m_GroupBuying.RequestGroupBuyingCurPage();
        }
    }

    private void OnGetLimitedEditionList(GameMsgBase msg)
    {
        GameMsg_S2C_RequestLimitedEditionListRes info = (GameMsg_S2C_RequestLimitedEditionListRes)msg;
        if (m_LimitedEdition.gameObject.activeSelf)
        {
            if (info.m_IsSearch == false)
            {
                m_LimitedEdition.ShowLimitedEditionPage(info.m_CurPage, info.m_TotalCount, info.m_LimitedEditionList);
            }
            else
            {
                m_LimitedEdition.ShowLimitedEditionSearchPage(info.m_SearchKeyword, info.m_CurPage, info.m_TotalCount, info.m_LimitedEditionList);
            }
        }
    }

    private void OnGetLimitedEditionBuyItemRes(GameMsgBase msg)
    {
        GameMsg_S2C_RequestLimitedEditionBuyItemRes info = (GameMsg_S2C_RequestLimitedEditionBuyItemRes)msg;
        string itemName = GlobalFunc.GetItemNameAndCount(info.m_Item.m_nItemID, info.m_Item.m_nCount, info.m_Item.m_nMatune);
        string tips = SystemTips.GetTipsContent("SpecialMall_LEError_" + info.m_ErrorType.ToString(), string.Empty, itemName);
        TipsBoxControl.ShowOKTipsBox(tips);
        if (m_LimitedEdition.gameObject.activeSelf)
        {
            m_LimitedEdition.RequestLimitedEditionCurPage();
        }
    }

    private void OnGetAuctionList(GameMsgBase msg)
    {
        GameMsg_S2C_RequestAuctionListRes info = (GameMsg_S2C_RequestAuctionListRes)msg;
        if (m_Auction.gameObject.activeSelf)
        {
            if (info.m_IsSearch == false)
            {
                m_Auction.ShowAuctionPage(info.m_CurPage, info.m_TotalCount, info.m_AuctionList);
            }
            else
            {
                m_Auction.ShowAuctionSearchPage(info.m_SearchKeyword, info.m_CurPage, info.m_TotalCount, info.m_AuctionList);
            }
        }
    }

    private void OnGetAuctionBidRes(GameMsgBase msg)
    {
        GameMsg_S2C_RequestAuctionBidRes info = (GameMsg_S2C_RequestAuctionBidRes)msg;
        string itemName = GlobalFunc.GetItemNameAndCount(info.m_Item.m_nItemID, info.m_Item.m_nCount, info.m_Item.m_nMatune);
        string tips = SystemTips.GetTipsContent("SpecialMall_AError_" + info.m_ErrorType.ToString(), string.Empty, itemName);
        TipsBoxControl.ShowOKTipsBox(tips);
        if (m_Auction.gameObject.activeSelf)
        {
            m_Auction.RequestAuctionCurPage();
        }
    }

    private void OnGetAuctionBidSurpassed(GameMsgBase msg)
    {
        // This checks activeInHierarchy, unlike the other handlers, so the refresh also requires
        // every parent to be active.
        if (m_Auction.gameObject.activeInHierarchy)
        {
            m_Auction.RequestAuctionCurPage();
        }
    }
}

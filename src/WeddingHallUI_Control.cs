/*
 * Runs the wedding hall window. It shows the create or review button according to the local couple
 * state, pages the blessing rank list, keeps the wedding record list, and opens blessing cards.
 * Server replies come in through the handlers registered in Start. Rank pages go to the unit
 * stored by RequestSearch. Record replies rebuild m_dicWeddingRecord and the status list. A couple
 * info reply opens the blessing card window. Opening the hall hides its sub-panels, sets the
 * buttons and refreshes the rank and record data.
 */
using UnityEngine;
using System.Collections.Generic;
using GameMessage_Define;

public class WeddingHallUI_Control : UIWnd
{
    [SerializeField]
    private UIImageButton m_CreateRoom;

    [SerializeField]
    private UIImageButton m_ReviewWedding;

    [SerializeField]
    private WeddingHallUI_RankingList m_RankingList;

    [SerializeField]
    private WeddingHallUI_WeddingStatusList m_WeddingStatusList;

    [SerializeField]
    private WeddingHallUI_Wedding m_WeddingUI;

    [SerializeField]
    private WeddingHallUI_Create m_RoomCreateUI;

    [SerializeField]
    private UILabel m_PageLabel;

    private WeddingHallUI_RankingUnit m_RankUnit;
    /// <summary>
    /// Passed to ReinitList the first time the hall is shown.
    /// </summary>
    private int m_PageCount = 2;

    /// <summary>
    /// Keyed by pair id. It is rebuilt by every record list reply and cleared when the hall hides.
    /// </summary>
    private Dictionary<uint, WeddingStatusItemInfo> m_dicWeddingRecord = new Dictionary<uint, WeddingStatusItemInfo>();

    #region ε’ηθ°η¨?
    public override void OnShowWnd(WndData wndData)
    {
        // Both sub-panels start hidden on every show. The buttons in this window open them.
        m_RoomCreateUI.gameObject.SetActive(false);
        m_WeddingUI.gameObject.SetActive(false);

        SetBtn();
        RefreshRank();
        base.OnShowWnd(wndData);
    }
    public override void OnHideWnd()
    {
        m_dicWeddingRecord.Clear();
        base.OnHideWnd();
    }
    #endregion

    void Start()
    {
        // Every one of these six couple-state messages only recomputes the buttons.
        NetObserver.AddNetMsgProcessor((int)GameMsgType.MSG_S2C_CoupleState_Response, OnRefreshCoupleState);
        NetObserver.AddNetMsgProcessor((int)GameMsgType.MSG_S2C_BreakUpCouple_Response, OnRefreshCoupleState);
        NetObserver.AddNetMsgProcessor((int)GameMsgType.MSG_S2C_DivorceThink_Response, OnRefreshCoupleState);
        NetObserver.AddNetMsgProcessor((int)GameMsgType.MSG_S2C_DivorceThink_Result, OnRefreshCoupleState);
        NetObserver.AddNetMsgProcessor((int)GameMsgType.MSG_S2C_CancelCouple_Response, OnRefreshCoupleState);
        NetObserver.AddNetMsgProcessor((int)GameMsgType.MSG_S2C_CancelCouple_Result, OnRefreshCoupleState);
        NetObserver.AddNetMsgProcessor((int)GameMsgType.MSG_S2C_RequestCreateWeddingRoomFail, OnCreateFail);
        NetObserver.AddNetMsgProcessor((int)GameMsgType.MSG_S2C_GetBlessingRankListResult, OnBlessingRankListResponse);
        NetObserver.AddNetMsgProcessor((int)GameMsgType.MSG_S2C_GetWeddingRecordListResult, OnWeddingRecordListResponse);
        NetObserver.AddNetMsgProcessor((int)GameMsgType.MSG_S2C_GetCoupleInfoResult, OnGetCoupleInfoResponse);
        NetObserver.AddNetMsgProcessor((int)GameMsgType.MSG_S2C_GetBlessingValueResult, OnGetBlessingValueResponse);
        NetObserver.AddNetMsgProcessor((int)GameMsgType.MSG_S2C_BlessingError, OnBlessingError);
        NetObserver.AddNetMsgProcessor((int)GameMsgType.MSG_S2C_BlessingPairSuc, OnBlessingPairSuc);
    }

    #region η©ε?Άε»η»
    void OnRefreshCoupleState(GameMsgBase msg)
    {
        SetBtn();
    }

    //ε·???η€ΌζΉεΎζιε?Ή
    void SetBtn()
    {
        // There are three states. A married couple sees only the review button. An unmarried
        // couple gets an enabled create button. A player without a couple still sees the create
        // button, but disabled.
        if (CoupleData.m_HasCouple)
        {
            if (CoupleData.m_MyCoupleInfo.m_HasMarried)
            {
                m_CreateRoom.gameObject.SetActive(false);

                m_ReviewWedding.gameObject.SetActive(true);
            }
            else
            {
                m_CreateRoom.gameObject.SetActive(true);
                m_CreateRoom.isEnabled = true;

                m_ReviewWedding.gameObject.SetActive(false);
            }
        }
        else
        {
            m_CreateRoom.gameObject.SetActive(true);
            m_CreateRoom.isEnabled = false;

            m_ReviewWedding.gameObject.SetActive(false);
        }
    }
    #endregion

    void OnCreateFail(GameMsgBase msg)
    {
        // Hard cast. Error types 3 and 5 fill the second tip argument, leaving the first empty:
        // type 3 gets the configured minimum intimacy and type 5 the item count. Type 5 alone
        // offers a buy box instead of a plain OK box.
        GameMsg_S2C_RequestCreateWeddingRoomFail errMsg = (GameMsg_S2C_RequestCreateWeddingRoomFail)msg;
        string tipString = string.Empty; ;
        if (errMsg.m_ErrorType == 3)
        {
            tipString = SystemTips.GetTipsContent(errMsg.m_strError, new string[] { "", StaticData.SysMgr.m_MinIntiForMarry.ToString() });
        }
        else if (errMsg.m_ErrorType == 5)
        {
            tipString = SystemTips.GetTipsContent(errMsg.m_strError, new string[] { "", errMsg.m_ItemNum.ToString() });
        }
        else
        {
            tipString = SystemTips.GetTipsContent(errMsg.m_strError);
        }

        if (errMsg.m_ErrorType == 5)
        {
            // The item id is boxed as ushort and handed back to OnGotoMallCart as its argument.
            TipsBoxControl.ShowYesNoTipsBox(tipString, SystemTips.GetTipsContent("All_Buy"), OnGotoMallCart, (ushort)31018, null, null);
        }
        else
        {
            TipsBoxControl.ShowOKTipsBox(tipString);
        }
    }

    void OnGotoMallCart(object idObj)
    {
        // Unboxing needs the exact boxed type. The box above was made from a ushort, so this cast
        // matches it.
        ushort itemTID = (ushort)idObj;
        List<ushort> tidList = new List<ushort>();
        tidList.Add(itemTID);
        CartControl.CallMallCart(CartControl.CartType.PreciousStore, tidList);
    }

    //ζνΣεη°
    void OnClickBackBtn()
    {
        // The window leaves the building only when the current scene object carries a WorldScene
        // component. Otherwise the click does nothing.
        if (CSceneBehaviour.Current != null)
        {
            WorldScene scene = CSceneBehaviour.Current.gameObject.GetComponent<WorldScene>();
            if (scene != null)
            {
                scene.LeaveBuilding(UIID);
            }
        }
    }

    void OnClickCreateBtn()
    {
        m_RoomCreateUI.gameObject.SetActive(true);
        m_RoomCreateUI.InitCreate();
    }

    /// <summary>
    /// The review button opens the same creation panel, initialized the same way, as the create
    /// button.
    /// </summary>
    void OnClickReviewBtn()
    {
        m_RoomCreateUI.gameObject.SetActive(true);
        m_RoomCreateUI.InitCreate();
    }

    void OnClickEnterHallBtn()
    {
        m_WeddingUI.gameObject.SetActive(true);
        m_WeddingUI.Init();
    }

    #region εε€§εηΎεζ°ζ?
    /// <summary>
    /// The first show builds the grid with m_PageCount pages. Later shows only refresh the current
    /// cell. The record list is requested every time.
    /// </summary>
    void RefreshRank()
    {
        if (m_RankingList.HasInit)
            m_RankingList.RefreshCurrent();
        else
            m_RankingList.ReinitList(m_PageCount);

        RequestAllWeddingRecordInfo();
    }

    void OnBlessingRankListResponse(GameMsgBase msg)
    {
        GameMsg_S2C_GetBlessingRankListResult result = (GameMsg_S2C_GetBlessingRankListResult)msg;

        // m_RankUnit must have been stored by RequestSearch before the reply arrives.
        // DestorySearch nulls it.
        m_RankUnit.InitList(result.m_pageIndex, result.m_nTotalCount, result.m_RankInfoList);
        int total = result.m_nTotalCount;
        // Six entries per page, rounded up. Example: 13 entries give 2 with remainder 1, so 3
        // pages; 12 give exactly 2. A total of 0 is raised to 1 page, and the zero-based page
        // index is shown plus one.
        int pageCount = total % 6 == 0 ? (total / 6) : (total / 6 + 1);
        if (pageCount == 0)
            pageCount += 1;
        m_PageLabel.text = SystemTips.GetTipsContent("Wedding_Page", new string[] { "", (result.m_pageIndex + 1) + "", pageCount + "" });
    }

    void OnGetBlessingValueResponse(GameMsgBase msg)
    {
        GameMsg_S2C_GetBlessingValueResult result = (GameMsg_S2C_GetBlessingValueResult)msg;

        string tips = SystemTips.GetTipsContent("Show_BlessingValue", new string[] { "", result.m_nBlessingValue.ToString() });
        string okTips = SystemTips.GetTipsContent("All_OkYes");
        TipsBoxControl.ShowOKTipsBox(tips, okTips);
    }

    void RequestAllWeddingRecordInfo()
    {
        GameMsg_C2S_GetWeddingRecordList record = new GameMsg_C2S_GetWeddingRecordList();
        MainLogic.SendMsg(record);
        // The wait started here is bound to the record list result message.
        MsgWaitControl.StartWaiting(GameMsgType.MSG_S2C_GetWeddingRecordListResult);
    }

    /// <summary>
    /// The argument is ignored; whatever unit is stored gets cleared.
    /// </summary>
    public void DestorySearch(WeddingHallUI_RankingUnit rankUnit)
    {
        m_RankUnit = null;
    }

    public void RequestSearch(WeddingHallUI_RankingUnit rankUnit)
    {
        m_RankUnit = rankUnit;
        // The unit's page number is sent as a ushort page index.
        MainLogic.SendMsg(new GameMsg_C2S_GetBlessingRankList() { m_pageIndex = (ushort)rankUnit.RankPage });
    }
    #endregion

    void OnWeddingRecordListResponse(GameMsgBase msg)
    {
        GameMsg_S2C_GetWeddingRecordListResult result = (GameMsg_S2C_GetWeddingRecordListResult)msg;
        // The map is rebuilt from scratch. A pair id repeated within one reply makes
        // Dictionary.Add throw.
        m_dicWeddingRecord.Clear();
        foreach (WeddingStatusItemInfo item in result.m_WeddingInfoList)
        {
            m_dicWeddingRecord.Add(item.m_nPairId, item);
        }
        m_WeddingStatusList.InitLineList(result.m_WeddingInfoList);
    }

    //θ―’??θ?δΊ²ε―ε’εζζ―ηζ’θ?Έ
    void OnClickShowMyBlessCard()
    {
        // The player's own card is requested only when coupled and married. Everyone else gets a
        // tip box instead.
        if (CoupleData.m_HasCouple && CoupleData.m_MyCoupleInfo.m_HasMarried)
        {
            RequestCoupleInfo(CoupleData.m_pairId);
        }
        else
        {
            string tips = SystemTips.GetTipsContent("Find_YourRightOne");
            string okTips = SystemTips.GetTipsContent("All_OkYes");
            TipsBoxControl.ShowOKTipsBox(tips, okTips);
        }
    }

    public void RequestCoupleInfo(uint coupleId)
    {
        // Used for the player's own card and by the rank option list. The reply's card info is
        // handed to UIMgr.ShowUISync, and WeddingBlessCard_Control.OnShowWnd reads a
        // WeddingBlessCardInfo from ExData.
        MainLogic.SendMsg(new GameMsg_C2S_GetCoupleInfo { coupleID = coupleId });

        MsgWaitControl.StartWaiting(GameMsgType.MSG_S2C_GetCoupleInfoResult);
    }

    void OnGetCoupleInfoResponse(GameMsgBase msg)
    {
        GameMsg_S2C_GetCoupleInfoResult result = (GameMsg_S2C_GetCoupleInfoResult)msg;

        UIMgr.ShowUISync(UIFlag.UI_WeddingBlessCard, result.m_BlessCardInfo);
    }

    void OnBlessingError(GameMsgBase msg)
    {
        GameMsg_S2C_BlessingError errMsg = msg as GameMsg_S2C_BlessingError;

        // The error code string is used directly as the tip key.
        TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent(errMsg.m_errorCode));
    }

    void OnBlessingPairSuc(GameMsgBase msg)
    {
        string tipString = SystemTips.GetTipsContent("Blessing_Success");
        string okTips = SystemTips.GetTipsContent("All_OkYes");
        TipsBoxControl.ShowOKTipsBox(tipString, okTips);

        // After a successful blessing, the record list is fetched again.
        RequestAllWeddingRecordInfo();
    }
}

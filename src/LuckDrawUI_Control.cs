/*
 * Drives a lucky-draw window by sending requests to the server and rebuilding its panels from the
 * replies. Showing it hides the exchange and preview panels, asks for draw data and fills the
 * intro text. Start binds one handler per reply command, and a sync reply sets the draw buttons,
 * the prize items or a tip, and the labels. DoDraw stores the draw type in m_CurDrawType; the
 * success handler reads it to start the spin animation and resets it to None, and the finish
 * callback opens the reward window. Update rewrites the reset countdown every frame.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class LuckDrawUI_Control : UIWnd
{
    /// <summary>
    /// Sub-panels this window shows, hides or refreshes; the exchange panel also calls back into
    /// RequestExchangeReward.
    /// </summary>
    [SerializeField] private LuckDrawUI_Spring m_LuckDrawSpring;
    [SerializeField] private LuckDrawUI_Exchange m_LuckDrawExchange;
    [SerializeField] private LuckDrawUI_Preview m_LuckDrawPreview;
    [SerializeField] private LuckDrawUI_RecordList m_LuckDrawRecord;

    /// <summary>
    /// Active from the start of a draw animation until OnFinishDraw, and turned off whenever draw
    /// info is applied.
    /// </summary>
    [SerializeField] private BoxCollider m_StartBlocking;
    [SerializeField] private UIImageButton m_StartBtn;
    [SerializeField] private UIImageButton m_StartBtnTen;
    [SerializeField] private UILabel m_LabelOnce;
    [SerializeField] private UILabel m_LabelIntro;
    [SerializeField] private UIDraggablePanel m_IntrolPanel;
    [SerializeField] private UILabel m_LabelResetTime;

    [SerializeField] private Transform m_ItemParent;
    [SerializeField]
    private UILabel m_LabelTips;
    [SerializeField] private UILabel m_CoinCount;

    /// <summary>
    /// Type of the draw last requested by DoDraw; the success handler passes it to OnStartDraw,
    /// which sets it back to None.
    /// </summary>
    private LuckDrawType m_CurDrawType;

    public override void OnShowWnd(WndData wndData)
    {
        m_LuckDrawExchange.gameObject.SetActive(false);
        m_LuckDrawPreview.HidePreview();

        // The sync request goes out before base.OnShowWnd; the panels are filled only when the
        // reply reaches OnShowLuckDrawInfo.
        RequestLuckDrawData();

        InitIntroLabel();

        base.OnShowWnd(wndData);
    }

    private void InitIntroLabel()
    {
        m_LabelIntro.text = LuckDrawData.m_strLuckDrawIntro;
        m_IntrolPanel.ResetPosition();
    }

    /// <summary>
    /// Exchange Callback
    /// </summary>
    /// <param name="index"></param>
    public void RequestExchangeReward(int index)
    {
        // Called by LuckDrawUI_Exchange with the chosen entry's index; MsgWaitControl waits for
        // either the success or the failure message type.
        GameMsg_C2S_DoLuckExchange msg = new GameMsg_C2S_DoLuckExchange();
        msg.m_Index = index;

        MainLogic.SendMsg(msg);
        MsgWaitControl.StartWaiting(new GameMsgType[] { GameMsgType.MSG_S2C_DoLuckExchangeSuc, GameMsgType.MSG_S2C_DoLuckExchangeFail });
    }

    #region Mono Function

    private void Start()
    {
        // One handler per reply command: draw sync, exchange sync, draw result and failure,
        // exchange result and failure.
        NetObserver.AddNetMsgProcessor((int)Command.DoLuck_Sync, OnShowLuckDrawInfo);
        NetObserver.AddNetMsgProcessor((int)Command.DoLuck_Exchange_Sync, OnShowLuckExchangeInfo);

        NetObserver.AddNetMsgProcessor((int)Command.DoLuck_Result, OnGetLuckDrawRewardSuc);
        NetObserver.AddNetMsgProcessor((int)Command.DoLuck_Result_Fail, OnGetLuckDrawRewardFail);

        NetObserver.AddNetMsgProcessor((int)Command.DoLuck_Exchange_Result, OnGetExchangeRewardSuc);
        NetObserver.AddNetMsgProcessor((int)Command.DoLuck_Exchange_Fail, OnGetExchangeRewardFail);
    }

    #endregion

    #region Private Function

    private void RequestLuckDrawData()
    {
        GameMsg_C2S_SyncLuckDraw msg = new GameMsg_C2S_SyncLuckDraw();
        MainLogic.SendMsg(msg);
        MsgWaitControl.StartWaiting(new GameMsgType[] { GameMsgType.MSG_S2C_SyncLuckDrawRes });
    }

    private void SetLuckDrawInfo(LuckDrawType drawType)
    {
        // Cleared first, so a sync reply arriving mid-animation also lifts it. A negative
        // m_LuckDrawVersion disables both draw buttons and zero or more enables them; DoDraw sends
        // that same version.
        m_StartBlocking.gameObject.SetActive(false);

        // Draw Btn
        if (LuckDrawData.m_LuckDrawVersion >= 0)
        {
            m_StartBtn.isEnabled = true;
            m_StartBtnTen.isEnabled = true;
        }
        else
        {
            m_StartBtn.isEnabled = false;
            m_StartBtnTen.isEnabled = false;
        }

        // With prizes, the item area is shown and the spring panel's setup runs as a coroutine;
        // with none, a tip takes its place.
        if (LuckDrawData.m_LuckDrawItemList.Count > 0)
        {
            m_ItemParent.gameObject.SetActive(true);
            m_LabelTips.gameObject.SetActive(false);
            StartCoroutine(m_LuckDrawSpring.SetLuckDrawItem());
        }
        else
        {
            m_ItemParent.gameObject.SetActive(false);
            m_LabelTips.gameObject.SetActive(true);
            m_LabelTips.text = SystemTips.GetTipsContent("LuckDraw_CreateRewardTips");
        }

        SetLabelStatus();
    }

    private void SetLabelStatus()
    {
        // The label depends only on whether a free draw remains; the coin count is refreshed as
        // well.
        if (LuckDrawData.m_FreeChance > 0)
        {
            m_LabelOnce.text = SystemTips.GetTipsContent("LuckDraw_Free");
        }
        else
        {
            m_LabelOnce.text = SystemTips.GetTipsContent("LuckDraw_Normal");
        }

        ShowMCoinInfo();
    }

    private void SetLuckExchangeInfo()
    {
        m_LuckDrawExchange.gameObject.SetActive(true);
        StartCoroutine(m_LuckDrawExchange.RefreshExchangeInfo());
    }

    private void OnClickCloseBtn()
    {
        UIMgr.HideUI(UIID);
    }

    private void OnClickExchangeBtn()
    {
        // Once m_AlreadySyncExchange is set the panel opens from cached data; otherwise a sync
        // request is sent and the panel stays closed here.
        if (LuckDrawData.m_AlreadySyncExchange)
        {
            SetLuckExchangeInfo();
        }
        else
        {
            GameMsg_C2S_SyncLuckExchange msg = new GameMsg_C2S_SyncLuckExchange();
            MainLogic.SendMsg(msg);
            MsgWaitControl.StartWaiting(new GameMsgType[] { GameMsgType.MSG_S2C_SyncLuckExchangeRes });
        }
    }

    private void OnClickStartBtn()
    {
        DoDraw(LuckDrawType.Once);

        // Broadcast as soon as the request is sent, whatever the server answers.
        Messenger<UInt16>.Broadcast("QuestFunction", (UInt16)CompleteUseFunction.UF_UseLucky, MessengerMode.DONT_REQUIRE_LISTENER);
    }

    private void OnClickStartBtnTen()
    {
        CItemInfo cardInfo = StaticData.ItemDataMgr.GetByID(LuckDrawData.m_CardId);
        if (cardInfo != null)
        {
            uint n_curCardCount = NewPlayer.MainPlayer.RoleItem.GetItemTotalCount(LuckDrawData.m_CardId);
            // Ten draws need ten times the per-draw card cost, e.g. m_CardCount 2 requires at
            // least 20 cards; short of that, a yes/no box offers to buy the card through
            // OnGotoMallCart.
            if (n_curCardCount >= LuckDrawData.m_CardCount * 10)
            {
                DoDraw(LuckDrawType.Tenth);
            }
            else
            {
                string cardName = string.Empty;
                CItemInfo itemInfo = StaticData.ItemDataMgr.GetByID(LuckDrawData.m_CardId);
                if (itemInfo != null)
                {
                    cardName = itemInfo.m_strName;
                }

                string tips = SystemTips.GetTipsContent("LuckDraw_Error_1", new string[] { string.Empty, cardName });
                TipsBoxControl.ShowYesNoTipsBox(tips, SystemTips.GetTipsContent("All_Buy"), OnGotoMallCart, LuckDrawData.m_CardId, null, null);
            }
        }
        else
        {
            Debug.LogError("Unbelievable!  LuckDraw CartId Not Exist In ItemInfo");
        }

        // Broadcast even when no draw was sent for lack of cards.
        Messenger<UInt16>.Broadcast("QuestFunction", (UInt16)CompleteUseFunction.UF_TenLucky, MessengerMode.DONT_REQUIRE_LISTENER);
    }

    private void DoDraw(object typeCount)
    {
        // The type's numeric value is also sent as m_LuckCounts.
        LuckDrawType drawType = (LuckDrawType)(int)typeCount;

        GameMsg_C2S_DoLuckDraw msg = new GameMsg_C2S_DoLuckDraw();
        msg.m_CurVersion = LuckDrawData.m_LuckDrawVersion;
        msg.m_LuckCounts = (Int16)(int)typeCount;
        MainLogic.SendMsg(msg);

        // Stored so the success handler knows which animation to play.
        m_CurDrawType = drawType;

        // A sync reply also ends the wait, alongside success and failure.
        MsgWaitControl.StartWaiting(new GameMsgType[]
        {GameMsgType.MSG_S2C_DoLuckDrawSuc, GameMsgType.MSG_S2C_DoLuckDrawFail,GameMsgType.MSG_S2C_SyncLuckDrawRes});
    }

    private void OnStartDraw(List<RewardItem> rewardList, LuckDrawType drawType)
    {
        m_StartBlocking.gameObject.SetActive(true);

        // Once aims the spring at the first reward's index; Tenth hands over the whole list. Both
        // get OnFinishDraw, with the list as its later parameter.
        if (drawType == LuckDrawType.Once)
        {
            m_LuckDrawSpring.StartLuckDraw(rewardList[0].m_RewardIndex, OnFinishDraw, rewardList);
        }
        else if (drawType == LuckDrawType.Tenth)
        {
            m_LuckDrawSpring.StartLuckDraw(OnFinishDraw, rewardList, LuckDrawType.Tenth);
        }
        else
        {
            Debug.LogError("LuckDrawError.Unknown draw type=" + drawType);
        }

        // Reset right after starting, so a later success without a new DoDraw takes the error
        // branch.
        m_CurDrawType = LuckDrawType.None;
    }

    private void OnFinishDraw(object paramData)
    {
        // Item prizes go into m_rewards and money prizes into the param's money totals; other
        // prize types are skipped. The casts rely on m_nType matching the prize subclass.
        m_StartBlocking.gameObject.SetActive(false);

        if (paramData != null)
        {
            List<RewardItem> rewardList = (List<RewardItem>)paramData;

            int count = rewardList.Count;
            if (count > 0)
            {
                SetLabelStatus();

                RewardWndParam param = new RewardWndParam();
                param.m_type = RewardWndType.LuckDraw;

                List<RewardItemElem> listReward = new List<RewardItemElem>();

                for (int i = 0; i < count; i++)
                {
                    if (rewardList[i].m_PrizeBase.m_nType == ELuckDrawPrizeType.Item)
                    {
                        LuckDrawItemPrize info = (LuckDrawItemPrize)rewardList[i].m_PrizeBase;
                        listReward.Add(info.m_ItemElem);
                    }
                    else if (rewardList[i].m_PrizeBase.m_nType == ELuckDrawPrizeType.Money)
                    {
                        LuckDrawMoneyPrize info = (LuckDrawMoneyPrize)rewardList[i].m_PrizeBase;
                        param.AddMoney(info.m_nCurrencyType, info.m_nAmount);
                    }
                }

                param.m_rewards = listReward;

                UIMgr.ShowUISync(UIFlag.UI_Reward, param);
            }
            else
            {
                Debug.LogError("LuckDraw error, reward list count can not be 0.");
            }
        }
        else
        {
            Debug.LogError("LuckDraw error, reward list can not be null.");
        }
    }

    private void OnShowLuckDrawInfo(GameMsgBase msg)
    {
        // The message body is not read; everything comes from LuckDrawData.
        SetLuckDrawInfo(m_CurDrawType);
    }

    private void OnShowLuckExchangeInfo(GameMsgBase msg)
    {
        SetLuckExchangeInfo();
    }

    private void OnGetLuckDrawRewardSuc(GameMsgBase msg)
    {
        GameMsg_S2C_DoLuckDrawSuc result = (GameMsg_S2C_DoLuckDrawSuc)msg;

        OnStartDraw(result.m_listRewardItems, m_CurDrawType);
    }

    private void OnGetLuckDrawRewardFail(GameMsgBase msg)
    {
        GameMsg_S2C_DoLuckDrawFail result = (GameMsg_S2C_DoLuckDrawFail)msg;

        // Error 1 gets the buy-card box with the same tip the ten-draw check uses; any other code
        // shows an OK box whose tip key is the prefix plus the code, e.g. code 3 gives
        // LuckDraw_Error_3.
        if (result.m_ErrorType == 1)
        {
            string cardName = string.Empty;
            CItemInfo itemInfo = StaticData.ItemDataMgr.GetByID(LuckDrawData.m_CardId);
            if (itemInfo != null)
            {
                cardName = itemInfo.m_strName;
            }

            string tips = SystemTips.GetTipsContent("LuckDraw_Error_" + result.m_ErrorType, new string[] { string.Empty, cardName });
            TipsBoxControl.ShowYesNoTipsBox(tips, SystemTips.GetTipsContent("All_Buy"), OnGotoMallCart, LuckDrawData.m_CardId, null, null);
            return;
        }

        string strFail = SystemTips.GetTipsContent("LuckDraw_Error_" + result.m_ErrorType);
        TipsBoxControl.ShowOKTipsBox(strFail);
    }

    private void OnGetExchangeRewardSuc(GameMsgBase msg)
    {
        // The exchange panel starts refreshing before the success box appears.
        StartCoroutine(m_LuckDrawExchange.RefreshExchangeInfo());

        string tips = SystemTips.GetTipsContent("LuckDraw_ExchangeSuc");
        TipsBoxControl.ShowOKTipsBox(tips);
    }

    private void OnGetExchangeRewardFail(GameMsgBase msg)
    {
        GameMsg_S2C_DoLuckExchangeFail result = (GameMsg_S2C_DoLuckExchangeFail)msg;

        // Shows the server-supplied error text unchanged.
        TipsBoxControl.ShowOKTipsBox(result.m_strError);
    }

    private void OnGotoMallCart(object idObj)
    {
        // idObj comes back from the tips box callback that was given LuckDrawData.m_CardId; the
        // unbox needs it to be a boxed UInt16.
        UInt16 itemId = (UInt16)idObj;
        List<UInt16> itemIdList = new List<ushort>();
        itemIdList.Add(itemId);
        CartControl.CallMallCart(CartControl.CartType.FashionCart, itemIdList);
    }

    private void OnClickBtnPreview()
    {
        m_LuckDrawPreview.ShowPreview();
    }

    private void OnClickRecord()
    {
        m_LuckDrawRecord.OnClickRecord();
    }

    private void Update()
    {
        // Rebuilt every frame from m_LuckDrawResetTime.
        SetResetDownTime(LuckDrawData.m_LuckDrawResetTime);
    }

    private void SetResetDownTime(float resetTime)
    {
        string cdTime = string.Empty;
        // A positive time shows the formatted countdown; zero or less shows the reset-done tip.
        if (resetTime > 0)
        {
            string time = GetCdTime(resetTime);
            cdTime = SystemTips.GetTipsContent("LuckDraw_ResetTime", new string[] { string.Empty, time });
        }
        else
        {
            cdTime = SystemTips.GetTipsContent("LuckDraw_HasResetTime");
        }

        m_LabelResetTime.text = cdTime;
    }

    private string GetCdTime(float times)
    {
        string strTime = string.Empty;
        if (times > 0)
        {
            // Fractions of seconds are truncated, and hours appear only when at least one.
            // Example: 3725.9 gives hour 1, min 2, sec 5, shown as 01:02:05; 125 gives 02:05.
            int hour = (int)times / 3600;
            int min = (int)(times % 3600) / 60;
            int sec = (int)times % 60;
            if (hour > 0)
            {
                strTime = hour.ToString("D2") + ":" + min.ToString("D2") + ":" + sec.ToString("D2");
            }
            else
            {
                strTime = min.ToString("D2") + ":" + sec.ToString("D2");
            }
        }

        return strTime;
    }

    private void ShowMCoinInfo()
    {
        // Held count of the m_CoinId item.
        uint coinCount = NewPlayer.MainPlayer.RoleItem.GetItemTotalCount(LuckDrawData.m_CoinId);
        m_CoinCount.text = coinCount.ToString();
    }

    #endregion
}

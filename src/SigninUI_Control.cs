/*
 * Drives the daily sign-in window through server messages. Showing the window requests check-in
 * info. The info response fills the month label and starts a coroutine that builds the day items
 * from SigninData, after which the window is marked ready. A clicked day calls RequestSign: a day
 * that can be signed sends a check request, and a future day shows the reward's item intro. The
 * success response refreshes that day's tags and shows a message built from the reward the server
 * returned, and the failure response maps error ids 1 to 3 to tips.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class SigninUI_Control : UIWnd {

    [SerializeField]
    UILabel m_lblMonth;
    [SerializeField]
    UILabel m_lblHelpText;
    [SerializeField]
    GameObject m_HelpContent;
    [SerializeField]
    SigninUI_ItemList m_ItemList;

    void Start() 
    {
        // Handlers are registered once, when the component starts.
        NetObserver.AddNetMsgProcessor(GameMsgType.MSG_S2C_GetCheckInInfoResult, OnGetSigninInfoRes);
        NetObserver.AddNetMsgProcessor(GameMsgType.MSG_S2C_CheckInSuc, OnGetSigninSuc);
        NetObserver.AddNetMsgProcessor(GameMsgType.MSG_S2C_CheckInFail, OnGetSigninFail);
	
	}


    public override void OnShowWnd(WndData wndData)
    {
        // The waiting state lasts until the info result arrives.
        GameMsg_C2S_GetCheckInfo msg = new GameMsg_C2S_GetCheckInfo();
        MainLogic.SendMsg(msg);
        MsgWaitControl.StartWaiting(GameMsgType.MSG_S2C_GetCheckInInfoResult);
    }

    public override void OnHideWnd()
    {
        // Day items are destroyed on hide and rebuilt from the next info response.
        m_ItemList.DestroyAllItem();
        base.OnHideWnd();
    }

    /// <summary>
    /// 请求签到信息
    /// </summary>
    public void RequestSign(int itemId, SigninRewardType type)
    {
        SigninState state = SigninState.None;

        if (itemId < SigninData.m_DailyStates.Count)
        {
            state = SigninData.m_DailyStates[itemId];
        }
        else
        {
            Debug.LogError("Index of Signin States is out of range. Id:" + itemId + ", Count:" + SigninData.m_DailyStates.Count);
        }

        if (state == SigninState.CanSign)
        {
            GameMsg_C2S_Check msg = new GameMsg_C2S_Check();
            SigninParam param = SigninData.m_DailyAwards[itemId];

            // If the award entry is null, the request still goes out with day id 0.
            uint dayId = 0;

            if (param != null)
            {
                dayId = param.m_nDayId;
            }
            else
            {
                Debug.LogError("Signin Param is null , please check");
            }
            msg.m_nDayId = dayId;
            MainLogic.SendMsg(msg);
            // The wait ends on either the success or the fail message.
            MsgWaitControl.StartWaiting(GameMsgType.MSG_S2C_CheckInSuc, GameMsgType.MSG_S2C_CheckInFail);
            
        }
        else if (state == SigninState.NotYet)
        {
            SigninParam award = SigninData.m_DailyAwards[itemId];
            if (award != null)
            {
                if (award.m_Item != null)
                {
                    // Cloth and Prop show the same item intro. Money and BindCoin show nothing,
                    // and an award with no item does nothing.
                    CItemInfo info = StaticData.ItemDataMgr.GetByID(award.m_Item.m_nItemID);
                    if (type == SigninRewardType.Cloth)
                    {
                        if (info != null)
                        {
                            TipsBoxControl.ShowOKTipsBox(info.m_strIntro);
                        }
                        else
                        {
                            Debug.LogError(itemId + ":itemInfo didn't find please check ID: " + award.m_Item.m_nItemID);
                        }
                    }
                    else if (type == SigninRewardType.Prop)
                    {
                        if (info != null)
                        {
                            TipsBoxControl.ShowOKTipsBox(info.m_strIntro);
                        }
                        else
                        {
                            Debug.LogError(itemId + ":itemInfo didn't find please check ID: " + award.m_Item.m_nItemID);
                        }
                    }
                    else if(type == SigninRewardType.Money || type == SigninRewardType.BindCoin)
                    {
                        //Nothing
                    }
                    else
                    {
                        Debug.LogError(itemId + ":Signin Reward Type error, Type: " + type);
                    }
                }
            }
            else
            {
                Debug.LogError("Signin Param is null , please check Item Id: " + itemId);
            }
        }	
    }


    /// <summary>
    /// Coroutine started by the info response. m_bReadyShow is set even when the data lists are
    /// missing, so the window is still marked ready.
    /// </summary>
    IEnumerator InitSigninItemList()
    {
        if (SigninData.m_DailyAwards != null && SigninData.m_DailyStates != null)
        {
            IEnumerator itor = m_ItemList.InitItemList(SigninData.m_DailyAwards, SigninData.m_DailyStates);
            while (itor.MoveNext())
            {
                yield return null;
            }
        }
        else
        {
            Debug.LogError("DailyAwards or DailyStates in SigninData is empty, when InitSigninItemList, please check.");
        }

        m_bReadyShow = true;
    }

    void OnGetSigninSuc(GameMsgBase msg)
    {

        GameMsg_S2C_CheckInSuc recv = (GameMsg_S2C_CheckInSuc)msg;

        if (recv != null)
        {
            uint dayId = recv.m_nDayId;

            // Converts the server's day id into the local index used by the states list and the
            // item list.
            int idInAwards = SigninData.GetIdByDayIdInAwards(dayId);
            SigninState state = SigninState.None;

            // If the index is out of range, None is passed on to the item list.
            if (idInAwards < SigninData.m_DailyStates.Count)
            {
                state = SigninData.m_DailyStates[idInAwards];
            }
            else
            {
                Debug.LogError("Index of Signin States is out of range. Id:" + idInAwards + ", Count:" + SigninData.m_DailyStates.Count);
            }


            m_ItemList.UpdateItemById(idInAwards, state);

            //Msg提醒玩家，自动显示玩家选择的奖励后，玩家收到的奖励
            SigninParam award = new SigninParam();
            award.m_Item = recv.m_Item;
            award.m_nMoney = recv.m_nMoney;
            award.m_nBindCoin = recv.m_nBindCoin;

            string showMsg = null;

            CItemInfo info;

            SigninRewardType rewardType = SigninUI_DayItem.GetRewardType(award);

            if (rewardType == SigninRewardType.Cloth)
            {
                info = StaticData.ItemDataMgr.GetByID(award.m_Item.m_nItemID);
                // Cloth rewards show a validity string, while Prop rewards show the item count.
                showMsg = SystemTips.GetTipsContent("Signin_GetDailyGiftSuc", new string[] { string.Empty, info.m_strName, this.GetValidStringByReward(award.m_Item) });
            }
            else if (rewardType == SigninRewardType.Prop)
            {
                info = StaticData.ItemDataMgr.GetByID(award.m_Item.m_nItemID);
                showMsg = SystemTips.GetTipsContent("Signin_GetDailyGiftSuc2", new string[] { string.Empty, info.m_strName, award.m_Item.m_nCount.ToString() });
            }
            else if (rewardType == SigninRewardType.Money)
            {
                showMsg = SystemTips.GetTipsContent("Signin_GetDailyGiftSuc", new string[] { string.Empty, award.m_nMoney.ToString(), SystemTips.GetTipsContent("Goods_Gold") });
            }
            else if (rewardType == SigninRewardType.BindCoin)
            {
                showMsg = SystemTips.GetTipsContent("Signin_GetDailyGiftSuc", new string[] { string.Empty, award.m_nBindCoin.ToString(), SystemTips.GetTipsContent("Goods_MbindCoin") });
            }
            else
            {
                Debug.LogError("Signin Success, but the type of reward error, Type:" + rewardType);
            }

            // For an unclassified type, showMsg is still null when it reaches the tips box.
            TipsBoxControl.ShowOKTipsBox(showMsg);
        }
    }

    /// <summary>
    /// m_nMatune is read as seconds. From one day upward it shows days and hours, below a day it
    /// shows hours and minutes, -1 means forever, and other negative values give an empty string.
    /// For example, 122400 gives day 1 and hour 10, and 5400 gives hour 1 and minute 30.
    /// </summary>
    string GetValidStringByReward(RewardItemElem item)
    {
        string validString = string.Empty;

        if (item != null)
        {
            int second = item.m_nMatune;

            //非永久物品显示为： 1天10时  是一个恒定物品
            //非永久物品显示剩余时间，精确到分钟
            //否则显示为：永久
            if (second >= 0)
            {
                int day = second / (3600 * 24);
                int hour = (second % (24 * 3600)) / 3600;
                int minute = (second % 3600) / 60;

                if (day > 0)
                {
                    validString = day.ToString() + SystemTips.GetTipsContent("ItemBag_Day") + hour.ToString() + SystemTips.GetTipsContent("ItemBag_Hour");
                }
                else
                {
                    validString = hour.ToString() + SystemTips.GetTipsContent("ItemBag_Hour") + minute.ToString() + SystemTips.GetTipsContent("ItemBag_Minute");
                }
            }
            else if (second == -1)
            {
                validString = SystemTips.GetTipsContent("ItemBag_Forever");
            }
        }
        else
        {
            validString = string.Empty;
        }

        return validString;
    }


    void OnGetSigninFail(GameMsgBase msg)
    {

        GameMsg_S2C_CheckInFail recv = (GameMsg_S2C_CheckInFail)msg;

        if (recv != null)
        {
            // Error ids 1, 2 and 3 each have their own tip; any other id is only logged.
            if (recv.m_ErrorId == 1)
            {
                string show = SystemTips.GetTipsContent("Signin_FailError1");
                TipsBoxControl.ShowOKTipsBox(show);
            }
            else if (recv.m_ErrorId == 2)
            {
                string show = SystemTips.GetTipsContent("Signin_FailError2");
                TipsBoxControl.ShowOKTipsBox(show);
            }
            else if (recv.m_ErrorId == 3)
            {
                string show = SystemTips.GetTipsContent("Signin_FailError3");
                TipsBoxControl.ShowOKTipsBox(show);
            }
            else
            {
                Debug.LogError("Sign In Error, Receive Error ID wrong, Id: " + recv.m_ErrorId);
            }
        }
    }

    /// <summary>
    /// The message object is not read; the month and the item data come from SigninData.
    /// </summary>
    void OnGetSigninInfoRes(GameMsgBase msg)
    {
        m_lblMonth.text = SigninData.m_CurTime.Month.ToString();

        StartCoroutine(InitSigninItemList());

    }

    void OnHelpClick()
    {
        m_HelpContent.gameObject.SetActive(true);
        m_lblHelpText.text = SigninData.m_HelpText;
    }

    void OnClickCloseBtn()
    {
        // Closing shows the world UI and passes this window's UIID.
        UIMgr.ShowUISync(UIFlag.UI_World, null, UIID);
    }

    void OnClickCloseHelp()
    {
        m_HelpContent.gameObject.SetActive(false);
    }
    
}

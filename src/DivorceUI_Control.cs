/*
 * Drives the divorce window. On show it chooses between the fingerprint pad and the action panel,
 * swaps the background music and resets the envelope and help views. Start registers one handler
 * per server reply; player actions send client messages and mostly block on MsgWaitControl until
 * the matching success or failure reply. Replies toggle the fingerprint, action, detail and gift
 * panels or show a tip built from the error code. m_CoupleId, set on show, is the target for the
 * divorce request, the wish-list request and the gift panel.
 */
using UnityEngine;
using System.Collections.Generic;

public class DivorceUI_Control : UIWnd 
{
	[SerializeField] private DivorceUI_Fingerprint m_Fingerprint;						//指纹信息
	[SerializeField] private DivorceUI_ActionInfo m_ActionInfo;							//动作信息
	[SerializeField] private DivorceUI_DetailInfo m_DetailInfo;							//离婚信息详情
	
	[SerializeField] private DivorceUI_GiftInfo m_GiftInfo;								//对方愿望列表
	[SerializeField] private DivorceUI_GiftSend m_GiftSend;								//赠送礼物
	
	[SerializeField] private DivorceUI_Music m_Music;									//音乐播放器

	[SerializeField] private GameObject m_Envelope;										//离婚信封
	[SerializeField] private GameObject m_DivorceHelp;									//离婚帮助

	[SerializeField] private UILabel m_DivorceRule;										//离婚描述
	[SerializeField] private UIInput m_DivorceChatInput;								//离婚沟通框
    
    /// <summary>
    /// Set in OnShowWnd from CoupleData when the fingerprint pad is shown, else from
    /// DivorceData.m_ExRoleId. If CoupleData has no couple info it keeps its previous value, zero
    /// on a fresh instance.
    /// </summary>
    private uint m_CoupleId;                                                            //伴侣ID


    public override void OnShowWnd(WndData wndData)                                     //显示界面
    {
        // Setup runs only when extra data is given; base.OnShowWnd is called either way. ExData
        // must be a boxed bool, since the cast below throws otherwise.
        if (wndData != null && wndData.ExData != null)
        {
            DivorceUI_Notice.DivorceDisNotice();                                        //停止离婚公告

            // Global music stopped here is restarted in OnHideWnd, so the two calls stay paired
            // with the divorce music start and stop.
            MediaPlayerControl.StopMusic();                                             //关闭当前播放的背景音乐
            m_Music.PlayDivorceMusic();                                                 //播放离婚进度界面音乐

            m_DetailInfo.gameObject.SetActive(false);                                   
            m_GiftInfo.gameObject.SetActive(false);                                     
            m_GiftSend.gameObject.SetActive(false);                                     

			// True forces the fingerprint pad whatever the divorce state. False lets
			// DivorceData.m_DivorceState decide: State_None also shows the pad, and any other
			// state shows the action panel aimed at the ex-partner.
			bool showFingerprint = (bool)wndData.ExData;
			if(showFingerprint)
			{
				if(CoupleData.m_MyCoupleInfo != null)
				{
					m_CoupleId = CoupleData.m_MyCoupleInfo.m_CoupleRoleId;              //赋值相关ID
				}
				
				m_ActionInfo.gameObject.SetActive(false);                               //关闭动作界面
				m_Fingerprint.gameObject.SetActive(true);                               //开启指纹界面
				m_Fingerprint.InitFingerprint();
			}
			else
			{
				if(DivorceData.m_DivorceState == (int)DivorceControl.DivorceState.State_None)
				{
					if(CoupleData.m_MyCoupleInfo != null)
					{
						m_CoupleId = CoupleData.m_MyCoupleInfo.m_CoupleRoleId;          //赋值相关ID
					}
					
					m_ActionInfo.gameObject.SetActive(false);                           //关闭动作界面
					m_Fingerprint.gameObject.SetActive(true);                           //开启指纹界面
					m_Fingerprint.InitFingerprint();
				}
				else
				{
					m_CoupleId = DivorceData.m_ExRoleId;                                //赋值相关ID
				
					m_Fingerprint.gameObject.SetActive(false);                          //关闭指纹界面
					m_ActionInfo.gameObject.SetActive(true);                            //开启动作界面
					m_ActionInfo.InitActionInfo();
				}
			}
			
            m_DivorceRule.text = DivorceData.m_DivorceRule;                             //离婚描述

            m_DivorceHelp.SetActive(false);                                             
            m_Envelope.SetActive(true);                                                 
        }

        base.OnShowWnd(wndData);
    }

    public override void OnHideWnd()                                    //隐藏界面
    {
        DivorceUI_Notice.DivorceDisNotice();

        MediaPlayerControl.StartMusic();                                //开启当前播放的背景音乐
        m_Music.StopDivorceMusic();                                     //停止离婚进度界面音乐

        base.OnHideWnd();
    }

    private void Start()                                                //注册网络消息
    {
        // Start runs once for this component, so each server message type is mapped to its handler
        // once, when the window's object first becomes active.
        NetObserver.AddNetMsgProcessor((int)GameMsgType.MSG_S2C_RequestDivorceSuc, new NetMsgProcessor(OnRequestDivorceSuc));
        NetObserver.AddNetMsgProcessor((int)GameMsgType.MSG_S2C_RequestDivorceFail, new NetMsgProcessor(OnRequestDivorceFail));
        NetObserver.AddNetMsgProcessor((int)GameMsgType.MSG_S2C_RequestCancelDivorceSuc, new NetMsgProcessor(OnRequestCancelDivorceSuc));
        NetObserver.AddNetMsgProcessor((int)GameMsgType.MSG_S2C_RequestCancelDivorceFail, new NetMsgProcessor(OnRequestCancelDivorceFail));
        NetObserver.AddNetMsgProcessor((int)GameMsgType.MSG_S2C_RequestCompulsoryDivorceFail, new NetMsgProcessor(OnRequestCompulsoryDivorceFail));
        NetObserver.AddNetMsgProcessor((int)GameMsgType.MSG_S2C_AgreeDivorceSuc, new NetMsgProcessor(OnAgreeDivorceSuc));
        NetObserver.AddNetMsgProcessor((int)GameMsgType.MSG_S2C_AgreeDivorceFail, new NetMsgProcessor(OnAgreeDivorceFail));
        NetObserver.AddNetMsgProcessor((int)GameMsgType.MSG_S2C_DivorceChatSuc, new NetMsgProcessor(OnDivorceChatSuc));
        NetObserver.AddNetMsgProcessor((int)GameMsgType.MSG_S2C_DivorceChatFail, new NetMsgProcessor(OnDivorceChatFail));
        NetObserver.AddNetMsgProcessor((int)GameMsgType.MSG_S2C_RequestCoupleWishRes, new NetMsgProcessor(OnGetCoupleWishList));
        NetObserver.AddNetMsgProcessor((int)GameMsgType.MSG_S2C_MallSomeGoodsResult, new NetMsgProcessor(OnGetSomeGoodsResult));
        NetObserver.AddNetMsgProcessor((int)GameMsgType.MSG_S2C_DivorceSendGiftSuc, new NetMsgProcessor(OnDivorceSendGiftSuc));
        NetObserver.AddNetMsgProcessor((int)GameMsgType.MSG_S2C_DivorceSendGiftFail, new NetMsgProcessor(OnDivorceSendGiftFail));
        NetObserver.AddNetMsgProcessor((int)GameMsgType.MSG_S2C_ReciveDivorceAction, new NetMsgProcessor(OnReciveDivorceAction));
        NetObserver.AddNetMsgProcessor((int)GameMsgType.MSG_S2C_EnterDivorceAnimationFail, new NetMsgProcessor(OnEnterDivorceAnimationFail));
    }

    /// <summary>
    /// Called by the fingerprint pad after the player confirms; the reply goes to
    /// OnRequestDivorceSuc or OnRequestDivorceFail.
    /// </summary>
    public void RequestDivorce()                                                                                            //申请离婚
    {
        GameMsg_C2S_RequestDivorce msg = new GameMsg_C2S_RequestDivorce();
        msg.m_TargetId = m_CoupleId;
        MainLogic.SendMsg(msg);
        MsgWaitControl.StartWaiting(new GameMsgType[] { GameMsgType.MSG_S2C_RequestDivorceSuc, GameMsgType.MSG_S2C_RequestDivorceFail });
    }

    public void AgreeDivorce()                                                                                              //同意离婚
    {
        // Unlike RequestDivorce, this message carries no target ID.
        GameMsg_C2S_AgreeDivorce msg = new GameMsg_C2S_AgreeDivorce();
        MainLogic.SendMsg(msg);
        MsgWaitControl.StartWaiting(new GameMsgType[] { GameMsgType.MSG_S2C_AgreeDivorceSuc, GameMsgType.MSG_S2C_AgreeDivorceFail });
    }

    private void OnRequestDivorceSuc(GameMsgBase msg)                                                                       //申请离婚成功
    {
        // An accepted request swaps the fingerprint pad for the action panel, the same view
        // OnShowWnd gives outside State_None.
        m_Fingerprint.gameObject.SetActive(false);
        m_ActionInfo.gameObject.SetActive(true);
        m_ActionInfo.InitActionInfo();
    }

    private void OnRequestDivorceFail(GameMsgBase msg)                                                                       //申请离婚失败
    {
        GameMsg_S2C_RequestDivorceFail val = (GameMsg_S2C_RequestDivorceFail)msg;
        string messageContent = string.Empty;
        // A missing divorce item gets a Yes/No box whose confirm button opens the mall cart for
        // DivorceData.m_DivorceItemID; every other error gets an OK box. If static data lacks the
        // item, the text falls back to the per-error key, e.g. error 3 gives
        // Divorce_RequestDivorceError_3.
        if (val.m_ErrorType == (byte)DivorceControl.DivorceError.Error_NoItem)
        {
            CItemInfo itemData = StaticData.ItemDataMgr.GetByID(DivorceData.m_DivorceItemID);
            if (itemData != null)
            {
                messageContent = SystemTips.GetTipsContent("Divorce_RequestDivorceNoItem", "", itemData.m_strName);
            }
            else
            {
                string str = string.Format("Divorce_RequestDivorceError_{0}", val.m_ErrorType);
                messageContent = SystemTips.GetTipsContent(str);
            } 

            TipsBoxControl.ShowYesNoTipsBox(messageContent, SystemTips.GetTipsContent("All_Buy"), OnGotoMallCart, DivorceData.m_DivorceItemID, null, null);
        }
        else
        {
            string str = string.Format("Divorce_RequestDivorceError_{0}", val.m_ErrorType);
            messageContent = SystemTips.GetTipsContent(str);
            TipsBoxControl.ShowOKTipsBox(messageContent);
        }

        // Re-arms the fingerprint pad after any failure so the player can press again.
        m_Fingerprint.InitFingerprint();
    }

    private void OnRequestCancelDivorceSuc(GameMsgBase msg)                                                                       //取消离婚成功
    {
        // The detail panel refreshes only while visible; a hidden one is rebuilt anyway when
        // OnClickOpenBtn shows it.
        if (m_DetailInfo.gameObject.activeSelf)
        {
            m_DetailInfo.InitDetailInfo();
        }
    }

    private void OnRequestCancelDivorceFail(GameMsgBase msg)                                                                       //取消离婚失败
    {
        GameMsg_S2C_RequestCancelDivorceFail val = (GameMsg_S2C_RequestCancelDivorceFail)msg;
        string str = string.Format("Divorce_CancelDivorceError_{0}", val.m_ErrorType);
        string messageContent = SystemTips.GetTipsContent(str);
        TipsBoxControl.ShowOKTipsBox(messageContent);
    }

    private void OnRequestCompulsoryDivorceFail(GameMsgBase msg)                                                                       //强制离婚失败
    {
        GameMsg_S2C_RequestCompulsoryDivorceFail val = (GameMsg_S2C_RequestCompulsoryDivorceFail)msg;
        string messageContent = string.Empty;
        // Same pattern as OnRequestDivorceFail but keyed on the compulsory item and the
        // Divorce_CompulsoryDivorce tips; no fingerprint reset follows here.
        if (val.m_ErrorType == (byte)DivorceControl.DivorceError.Error_NoCompulsoryItem)
        {
            CItemInfo itemData = StaticData.ItemDataMgr.GetByID(DivorceData.m_CompulsoryItemID);
            if (itemData != null)
            {
                messageContent = SystemTips.GetTipsContent("Divorce_CompulsoryDivorceNoItem", "", itemData.m_strName);
            }
            else
            {
                string str = string.Format("Divorce_CompulsoryDivorceError_{0}", val.m_ErrorType);
                messageContent = SystemTips.GetTipsContent(str);
            }

            TipsBoxControl.ShowYesNoTipsBox(messageContent, SystemTips.GetTipsContent("All_Buy"), OnGotoMallCart, DivorceData.m_CompulsoryItemID, null, null);
        }
        else
        {
            string str = string.Format("Divorce_CompulsoryDivorceError_{0}", val.m_ErrorType);
            messageContent = SystemTips.GetTipsContent(str);
            TipsBoxControl.ShowOKTipsBox(messageContent);
        }
    }

    private void OnAgreeDivorceSuc(GameMsgBase msg)                                                                       //同意离婚成功
    {
        if (m_DetailInfo.gameObject.activeSelf)
        {
            m_DetailInfo.InitDetailInfo();
        }
    }

    private void OnAgreeDivorceFail(GameMsgBase msg)                                                                       //同意离婚失败
    {
        GameMsg_S2C_AgreeDivorceFail val = (GameMsg_S2C_AgreeDivorceFail)msg;
        string str = string.Format("Divorce_AgreeDivorceError_{0}", val.m_ErrorType);
        string messageContent = SystemTips.GetTipsContent(str);
        TipsBoxControl.ShowOKTipsBox(messageContent);

        // Rebuilding after the tip makes the visible agreement match DivorceData again after the
        // failed agree.
        if (m_DetailInfo.gameObject.activeSelf)
        {
            m_DetailInfo.InitDetailInfo();
        }
    }

    private void OnDivorceChatSuc(GameMsgBase msg)                                                                       //聊天成功
    {
        m_DivorceChatInput.text = string.Empty;
    }

    private void OnDivorceChatFail(GameMsgBase msg)                                                                       //聊天失败
    {
        GameMsg_S2C_DivorceChatFail val = (GameMsg_S2C_DivorceChatFail)msg;
        string str = string.Format("Divorce_ChatError_{0}", val.m_ErrorType);
        string messageContent = SystemTips.GetTipsContent(str);
        TipsBoxControl.ShowOKTipsBox(messageContent);
    }

    private void OnGetCoupleWishList(GameMsgBase msg)                                                                       //获取对方愿望链表
    {
        GameMsg_S2C_RequestCoupleWishRes val = (GameMsg_S2C_RequestCoupleWishRes)msg;
        // Answers the request sent by OnClickGiftBtn by opening the gift info panel with the
        // received wish list.
        m_GiftInfo.gameObject.SetActive(true);
        m_GiftInfo.InitGiftInfo(val.m_WishList);
    }

    private void OnGetSomeGoodsResult(GameMsgBase msg)                                                                       //获取商品信息返回
    {
		MallGood goodinfo = null;
		
		XQHashtable goodMap = null;
		
		GameMsg_S2C_MallSomeGoodsResult val = (GameMsg_S2C_MallSomeGoodsResult)msg;
		if (val != null)
		{
			// Only the first entry the key enumeration yields is used; an empty map leaves
			// goodinfo null and the gift send panel stays closed.
			foreach (ushort goodType in val.aGoodMap.Keys)
			{
				goodinfo = (MallGood)val.aGoodMap[goodType];
				break;
			}
			
			ushort maxID = 0;
			// MallUtil builds a map of inner maps; again only the first inner map the enumeration
			// yields is taken.
			XQHashtable tempMap = MallUtil.CreateTypeGoodMap(val.aGoodMap, ref maxID);
			if (tempMap != null)
			{
				foreach (ushort index in tempMap.Keys)
				{
					goodMap = (XQHashtable)tempMap[index];
					break;
				}
			}
			
			// The send panel opens only when both a good and its map were found, with m_CoupleId
			// as the recipient.
			if (goodinfo != null && goodMap != null)
			{
				m_GiftSend.gameObject.SetActive(true);
			    m_GiftSend.InitInfo(m_CoupleId, goodinfo, goodMap);
			}
		}
    }

    private void OnDivorceSendGiftSuc(GameMsgBase msg)                                                                       //赠送礼物成功
    {
        // A successful gift closes both the wish list and the send panel.
        m_GiftInfo.gameObject.SetActive(false);
        m_GiftSend.gameObject.SetActive(false);
    }

    private void OnDivorceSendGiftFail(GameMsgBase msg)                                                                       //赠送礼物失败
    {
        GameMsg_S2C_DivorceSendGiftFail val = (GameMsg_S2C_DivorceSendGiftFail)msg;
        string str = string.Format("Divorce_GiftError_{0}", val.m_ErrorType);
        string messageContent = SystemTips.GetTipsContent(str);
        TipsBoxControl.ShowOKTipsBox(messageContent);
    }

    private void OnReciveDivorceAction(GameMsgBase msg)                                                                       //获取对方消息通知
    {
        GameMsg_S2C_ReciveDivorceAction rev = (GameMsg_S2C_ReciveDivorceAction)msg;
        // Chat and system entries only refresh the chat list inside the detail panel. Any other
        // action type rebuilds whichever of the action and detail panels is visible, since both
        // read the divorce state from DivorceData.
        if (rev.m_ActInfo.m_ActionType == (byte)DivorceControl.DivorceAction.Action_Chat ||
            rev.m_ActInfo.m_ActionType == (byte)DivorceControl.DivorceAction.Action_System)
        {
            if (m_DetailInfo.gameObject.activeSelf)
            {
                m_DetailInfo.RefreshChatInfo();
            }
        }
        else
        {
            if (m_ActionInfo.gameObject.activeSelf)
            {
                m_ActionInfo.InitActionInfo();
            }

            if (m_DetailInfo.gameObject.activeSelf)
            {
                m_DetailInfo.InitDetailInfo();
            }
        }
    }

    private void OnEnterDivorceAnimationFail(GameMsgBase msg)                                                                       //进入离婚动画失败
    {
        GameMsg_S2C_EnterDivorceAnimationFail val = (GameMsg_S2C_EnterDivorceAnimationFail)msg;
        string str = string.Format("Divorce_AnimationError_{0}", val.m_ErrorType);
        string messageContent = SystemTips.GetTipsContent(str);
        TipsBoxControl.ShowOKTipsBox(messageContent);
    }

    private void OnGotoMallCart(object idObj)                                                                       //前往商城
    {
		// idObj is the item ID given to ShowYesNoTipsBox and must be a boxed ushort, as unboxing
		// to any other type throws. The cart opens as the divorce cart type with that single item.
		ushort goodType = (ushort)idObj;
		CartControl.CartType cartType = CartControl.CartType.CART_TYPE_DIVORCE;
		List<ushort> valueList = new List<ushort>();
		valueList.Add(goodType);
		CartControl.CallMallCart(cartType, valueList);
    }

    private void OnClickReturnBtn()                                                                       //关闭按钮点击事件
    {
        UIMgr.HideUI(UIID);
    }

    private void OnClickHelpBtn()                                                                       //打开帮助按钮点击事件
    {
        m_DivorceHelp.SetActive(true);
    }

    private void OnClickCloseHelpBtn()                                                                       //关闭帮助按钮点击事件
    {
        m_DivorceHelp.SetActive(false);
    }

    private void OnClickOpenBtn()                                                                       //离婚信封按钮点击事件
    {
        // The envelope and action panel give way to the detail panel, rebuilt from DivorceData
        // each time it opens; OnClickCloseDetailBtn reverses this and rebuilds the action panel.
        m_Envelope.SetActive(false);
        m_ActionInfo.gameObject.SetActive(false);
        m_DetailInfo.gameObject.SetActive(true);
        m_DetailInfo.InitDetailInfo();
    }

    private void OnClickCloseDetailBtn()                                                                       //离婚协议按钮点击事件
    {
        m_Envelope.SetActive(true);
        m_DetailInfo.gameObject.SetActive(false);
        m_ActionInfo.gameObject.SetActive(true);
        m_ActionInfo.InitActionInfo();
    }

    private void OnClickGiftBtn()                                                                       //赠送礼物按钮按钮点击事件
    {
        // Asks for the partner's wish list using m_CoupleId; OnGetCoupleWishList handles the
        // reply.
        GameMsg_C2S_RequestCoupleWish msg = new GameMsg_C2S_RequestCoupleWish();
        msg.m_TargetId = m_CoupleId;
        MainLogic.SendMsg(msg);
        MsgWaitControl.StartWaiting(new GameMsgType[] { GameMsgType.MSG_S2C_RequestCoupleWishRes});
    }

    private void OnClickSendChatBtn()                                                                       //沟通发送按钮按钮点击事件
    {
        // Empty text sends nothing. No wait is started and the box is cleared at once; a failure
        // reply still shows a tip through OnDivorceChatFail.
        if (!string.IsNullOrEmpty(m_DivorceChatInput.text))
        {
            GameMsg_C2S_DivorceChat msg = new GameMsg_C2S_DivorceChat();
            msg.m_ChatContent = m_DivorceChatInput.text;
            MainLogic.SendMsg(msg);

            m_DivorceChatInput.text = string.Empty;
        }
    }

    private void OnClickPlayBtn()                                                                       //进入动画按钮点击事件
    {
        // Checked in order: a room, an amusement room, then a wedding room. The first non-zero ID
        // shows its tip and blocks the request, which is sent only when all three are zero.
        if (RoomData.RoomID != 0)
        {
            TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent("Divorce_InRoom"));
        }
        else if (AmusementData.m_RoomId != 0)
        {
            TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent("Divorce_InAmuse"));
        }
        else if (MyWeddingRoomData.m_WeddingRoomId != 0)
        {
            TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent("Divorce_InWedding"));
        }
        else
        {
            GameMsg_C2S_RequestEnterDivorceAnimation msg = new GameMsg_C2S_RequestEnterDivorceAnimation();
            MainLogic.SendMsg(msg);
            MsgWaitControl.StartWaiting(new GameMsgType[] { GameMsgType.MSG_S2C_EnterDivorceAnimationSuc, GameMsgType.MSG_S2C_EnterDivorceAnimationFail });
        }
    }

    private void OnClickRemarryBtn()                                                                       //复婚按钮点击事件
    {
        // The confirm text includes DivorceData.m_RemarryRate; confirming sends the cancel-divorce
        // request through DoRemarry.
        string str = SystemTips.GetTipsContent("Divorce_Remarry", "", DivorceData.m_RemarryRate.ToString());
        TipsBoxControl.ShowYesNoTipsBox(str, DoRemarry);
    }

    private void DoRemarry()
    {
        GameMsg_C2S_RequestCancelDivorce msg = new GameMsg_C2S_RequestCancelDivorce();
        MainLogic.SendMsg(msg);
        MsgWaitControl.StartWaiting(new GameMsgType[] { GameMsgType.MSG_S2C_RequestCancelDivorceSuc, GameMsgType.MSG_S2C_RequestCancelDivorceFail });
    }

    private void OnClickDestroyBtn()                                                                       //强制离婚按钮点击事件
    {
        string messageContent = string.Empty;
        // The text names the compulsory item when static data has it, else uses a generic tip;
        // confirming sends the request through DoDestroy.
        CItemInfo itemData = StaticData.ItemDataMgr.GetByID(DivorceData.m_CompulsoryItemID);
        if (itemData != null)
        {
            messageContent = SystemTips.GetTipsContent("Divorce_CompulsoryDivorce_1", "", itemData.m_strName);
        }
        else
        {
            messageContent = SystemTips.GetTipsContent("Divorce_CompulsoryDivorce_2");
        }

        TipsBoxControl.ShowYesNoTipsBox(messageContent, DoDestroy);
    }

    private void DoDestroy()
    {
        GameMsg_C2S_RequestCompulsoryDivorce msg = new GameMsg_C2S_RequestCompulsoryDivorce();
        MainLogic.SendMsg(msg);
        // A failure reply goes to OnRequestCompulsoryDivorceFail, which may offer to buy the
        // compulsory item.
        MsgWaitControl.StartWaiting(new GameMsgType[] { GameMsgType.MSG_S2C_RequestCompulsoryDivorceSuc, GameMsgType.MSG_S2C_RequestCompulsoryDivorceFail });
    }
}

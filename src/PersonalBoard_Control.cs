/*
 * Drives the player's personal board: on enable it fills name, VIP name colour and effect, level,
 * exp bar, buff icon and the unread-mail and quest-reward badges, then keeps them current from
 * server messages registered in Start and Messenger events registered in OnEnableEx and removed in
 * OnDisableEx. m_AlreadyShowInfo is the shared open/closed state of the detailed information
 * panel. OnBoardClick toggles it. SendFsmEvent clears it before most requests that open another
 * window. Most server handlers forward changes to m_Infomation only while it is true. The UI face
 * camera comes either from OnEnableEx for world windows or from ShowFace, and goes away in
 * HideFace or OnDisableEx. Guide arrows are re-attached after each state change so they point at
 * the dock that matches it.
 */
using System;
using UnityEngine;

public class PersonalBoard_Control : NetMonoBehaviour
{
    #region Member

    [SerializeField]
    GameObject m_BoardBtn;

    [SerializeField]
    private UILabel m_PlayerName;

    [SerializeField]
    private UILabel m_PlayerLevel;

    [SerializeField]
    private UISprite m_ExpBar;

    [SerializeField]
    private UISprite m_BuffIcon;

    [SerializeField]
    private Transform m_ShowRectTL;

    [SerializeField]
    private Transform m_ShowRectBR;

    [SerializeField]
    private Camera m_ShowCamera;

    [SerializeField]
    private UIWnd m_UiBelongTo;

    [SerializeField]
    private PersonalBoard_Information m_Infomation;

    [SerializeField]
    private PlayMakerFSM m_FSM;

    [SerializeField]
    UISprite m_Blocking;

    [SerializeField]
    GameObject m_VIPEffect;

    [SerializeField]
    GameObject m_NewMsgTips;

    [SerializeField]
    GameObject m_NewMailTips;

    [SerializeField]
    GameObject m_newQuestTips;

    [SerializeField]
    Transform m_NewGuideBoardDock = null;

    [SerializeField]
    Transform m_NewGuideQuestDock = null;

    [SerializeField]
    Transform m_NewGuideBagDock = null;

    [SerializeField]
    Transform m_NewGuideBoardTL = null;

    [SerializeField]
    Transform m_NewGuideBoardBR = null;

    [SerializeField]
    Transform m_NewGuideQuestTL = null;

    [SerializeField]
    Transform m_NewGuideQuestBR = null;

    [SerializeField]
    PersonalBoard_ShowBodyCtrl m_ShowBodyCtrl = null;
    
    #endregion

    #region MemberVariables

    /// <summary>
    /// Taken from NewPlayer.MainPlayer in OnEnableEx; while it is null, Update does no face-camera
    /// work.
    /// </summary>
    private NewPlayer m_Player;
    /// <summary>
    /// True while the information panel is open; it also drives the blocking sprite, the 3D body
    /// display and which dock the guide arrow uses.
    /// </summary>
    private bool m_AlreadyShowInfo = false;
    /// <summary>
    /// Set on enable when the owning window is the world or lantern world UI; ShowFace and HideFace
    /// then skip their layer swap and camera work. Nothing in this class sets it back to false.
    /// </summary>
    private bool m_AlwaysShowFace = false;
    
    /// <summary>
    /// Player layer recorded before the board changes it, so HideFace can restore it.
    /// </summary>
    private GameLayer m_PrePlayerLayer = GameLayer.Player;
    #endregion

    #region Logic

    /// <summary>
    /// Server handlers are added here rather than in OnEnableEx, so they are registered once per
    /// component, not on every enable.
    /// </summary>
    void Start()
    {
        NetObserver.AddNetMsgProcessor(GameMsgType.MSG_S2C_ChangeName, new NetMsgProcessor(OnChangeName));
        NetObserver.AddNetMsgProcessor(GameMsgType.MSG_S2C_ChangeSignature, new NetMsgProcessor(OnChangeSignature));
        NetObserver.AddNetMsgProcessor(GameMsgType.MSG_S2C_RefreshLevel, new NetMsgProcessor(OnRefreshLevel));
        NetObserver.AddNetMsgProcessor(GameMsgType.MSG_S2C_EXP, new NetMsgProcessor(OnRefreshExp));
        NetObserver.AddNetMsgProcessor(GameMsgType.MSG_S2C_AddGene, new NetMsgProcessor(OnAddGene));
        NetObserver.AddNetMsgProcessor(GameMsgType.MSG_S2C_DelGene, new NetMsgProcessor(OnDelGene));
        NetObserver.AddNetMsgProcessor(GameMsgType.MSG_S2C_ChangeDanceGroupNameRes, new NetMsgProcessor(OnChangeDanceGroup));
        
        NetObserver.AddNetMsgProcessor(GameMsgType.MSG_S2C_UpdateCouple, new NetMsgProcessor(OnGetCoupleReply));
        NetObserver.AddNetMsgProcessor(GameMsgType.MSG_S2C_NotifyCoupleSeparation, new NetMsgProcessor(NotifyBeSeparated));
        // The couple-name message is routed to the same handler as the separation notice, so both
        // refresh the couple info when the panel is open.
        NetObserver.AddNetMsgProcessor(GameMsgType.MSG_S2C_CoupleName, new NetMsgProcessor(NotifyBeSeparated));

        NetObserver.AddNetMsgProcessor(GameMsgType.MSG_S2C_UpdateVIPInfo, new NetMsgProcessor(OnUpdateVIPInfo));
        NetObserver.AddNetMsgProcessor(GameMsgType.MSG_S2C_UpdateFunctionUnreadMsgCount, new NetMsgProcessor(OnUpdateMailCount));
        
        NetObserver.AddNetMsgProcessor(GameMsgType.MSG_S2C_UpdateExtraExpInfo, new NetMsgProcessor(OnUpdateExtraExpInfo));
        NetObserver.AddNetMsgProcessor(GameMsgType.MSG_S2C_ChangeConstellationRes, new NetMsgProcessor(OnChangeConstellation));

        NetObserver.AddNetMsgProcessor(GameMsgType.MSG_S2C_DanceGroupInfo, new NetMsgProcessor(OpenDanceGroupUI));
        // Hiding the owning window also hides the 3D body display.
        m_UiBelongTo.AddHideWndHanlder(OnHideUI);
    }

    private void OnHideUI()
    {
        ShowBody(false);
    }
    
    void Update()
    {
        if (null != m_Player)
        {
            // The face view is refitted every frame from the current world positions of the two
            // corner transforms.
            m_Player.UpdateUIFaceCamera(m_ShowRectTL.position, m_ShowRectBR.position, m_ShowCamera);
        }
    }

    public override void OnEnableEx()
    {
        Messenger.AddListener("QuestUpdateTips", SetQuestTips);
        Messenger.AddListener("NewGuide_ShowGuideArrow", ShowNewGuideArrow);
        Messenger.AddListener("UpdateNewMailCount", SetMailTips);
        // Without a main player, only the listeners are added and every widget keeps its previous
        // content.
        if (null != NewPlayer.MainPlayer)
        {
            m_Player = NewPlayer.MainPlayer;  
            m_PlayerName.text = m_Player.RoleAttr.RoleName;
            UpdatePlayerVIPNameColor();
            ShowVIPEffect(true);
            //设置等级
            m_PlayerLevel.text = "Lv " + m_Player.RoleAttr.Level;
            //设置经验条
            SetExpBarLength(m_Player.RoleAttr.Exp);
            //设置Buff图标
            SetBuffIcon();

            //设置显示面板为空
            m_Infomation.HideChangeName();

            // Each enable starts with the panel closed, which hides the blocking sprite and turns
            // off the scrutinize control on the body display.
            m_AlreadyShowInfo = false;
            m_Blocking.gameObject.SetActive(m_AlreadyShowInfo);
            m_ShowBodyCtrl.SetPlayerScrutinizeControl(m_AlreadyShowInfo);
            if (UIFlag.UI_World == m_UiBelongTo.UIID ||
                UIFlag.UI_LanternWorld == m_UiBelongTo.UIID)
            {
                m_AlwaysShowFace = true;
                m_Player.CreateUIFaceCamera(m_ShowRectTL.position, m_ShowRectBR.position, m_ShowCamera);
            }

            // m_AlreadyShowInfo was just cleared, so this moves the board button only when the
            // face is not permanently shown.
            if (!m_AlreadyShowInfo && !m_AlwaysShowFace)
            {
                m_BoardBtn.transform.localPosition = new Vector3(12.5f, -50f, 0f);
            }

            ShowNewGuideArrow();
            SetQuestTips();
            SetMailTips();
        }
    }

    private void UpdatePlayerVIPNameColor()
    {
        ushort vipLev = 0;
        // When the VIP info is not valid, the name gets the colour for level 0.
        if (VIPData.Instance.VIPInfo.m_bValid)
        {
            vipLev = VIPData.Instance.VIPInfo.m_nLevel;
        }
        m_PlayerName.color = VIPData.GetVIPNameColor(vipLev);
    }
    
    public override void OnDisableEx()
    {
        // The face camera is destroyed here whether it came from the world-UI path in OnEnableEx
        // or from ShowFace.
        if (null != m_Player && null != m_ShowRectTL && null != m_ShowRectBR && null != m_ShowCamera)
        {
            m_Player.DestroyUIFaceCamera();
        }
        
        HideNewGuideArrow();

        Messenger.RemoveListener("QuestUpdateTips", SetQuestTips);
        Messenger.RemoveListener("NewGuide_ShowGuideArrow", ShowNewGuideArrow);
        Messenger.RemoveListener("UpdateNewMailCount", SetMailTips);
    }

    /// <summary>
    /// Scales the bar on x from 0 to 90 by the share of this level's total exp, with y kept at 5.
    /// For example, 450 of 1000 gives 40.5. Exp above the total is clamped to a full 90. Zero exp
    /// hides the bar and uses 0.01 rather than 0; other exp shows it again. A non-positive total
    /// logs an error and sets width 0.
    /// </summary>
    private void SetExpBarLength(float exp)
    {
        float width = 0;
        if (exp == 0)
        {
            width = 0.01f;
            m_ExpBar.gameObject.SetActive(false);
        }else
        {
            m_ExpBar.gameObject.SetActive(true);
            // The total comes from the level already stored on RoleAttr, not from a level passed
            // in, so OnRefreshLevel scales the bar against whatever level RoleAttr holds at that
            // moment.
            float total = m_Player.RoleAttr.GetTotalExpByLev(m_Player.RoleAttr.Level);
            if (total > 0)
            {
                if (exp > total) exp = total;
                width = exp / total * 90f;
            }else
            {
                width = 0;
                Debug.LogError("PersonalBoard set expBarLength error, total exp can not be totleExp=" + total);
            }
        }
        m_ExpBar.transform.localScale = new Vector3(width, 5f, 1f);
    }

    /// <summary>
    /// Shows the buff icon when at least one owned gene is an exp gene; the scan stops at the first
    /// match, and an empty gene map hides the icon.
    /// </summary>
    private void SetBuffIcon()
    {
        bool show = false;
        foreach (ushort geneId in m_Player.RoleGene.AllGene.Keys)
        {
            if (GlobalFunc.IsExpGene(geneId))
            {
                show = true;
                break;
            }
        }
        m_BuffIcon.gameObject.SetActive(show);
    }

    #endregion
    #region Event Process

    /// <summary>
    /// Opening records the current player layer, fills the info panel and notifies the owning
    /// window; closing skips all of that. Both paths then flip the flag and update the blocking
    /// sprite, the arrow and the body. Example: closed (false) goes through initialisation, becomes
    /// true, and shows the blocking sprite and the body.
    /// </summary>
    private void OnBoardClick()
    {
        if (!m_AlreadyShowInfo)
        {
            //在展示面板之前先记录下状态层值
            m_PrePlayerLayer = m_Player.m_CurrentPlayerLayer;
            //显示信息面板
            m_Infomation.InitInfo(m_Player.RoleAttr, m_Player.RoleGene);

            // DontRequireReceiver keeps this from logging an error when no component on the owning
            // window handles OnBoardToShow.
            m_UiBelongTo.SendMessage("OnBoardToShow", null, SendMessageOptions.DontRequireReceiver);
        }

        m_AlreadyShowInfo = !m_AlreadyShowInfo;
        m_Blocking.gameObject.SetActive(m_AlreadyShowInfo);
        // Runs after the toggle, so the arrow moves to the dock for the new state.
        ShowNewGuideArrow();
        ShowBody(m_AlreadyShowInfo);
    }

    private void ShowBody(bool show)
    {
        if (null != m_ShowBodyCtrl)
        {
            m_ShowBodyCtrl.ShowPlayer(show);
        }
    }
    /// <summary>
    /// Clicking the blocking overlay closes the panel by the same path the window requests use.
    /// </summary>
    private void OnBlockingClick()
    {
        SendFsmEvent();
    }

    public void RequestShowWish()
    {
        SendFsmEvent();
        UIMgr.ShowUISync(UIFlag.UI_MyWish);
    }

    public void RequestShowBag()
    {
        SendFsmEvent();
        // The owning window's ID is passed twice as extra arguments to the bag window.
        UIMgr.ShowUISync(UIFlag.UI_ItemBag, m_UiBelongTo.UIID, m_UiBelongTo.UIID);
    }

    public void RequestShowQuest()
    {
        // The new-quest count is cleared before the badges are re-evaluated and the quest window
        // opens.
        QuestData.UpdateNewQuestCount(0);
        SetQuestTips();
        SendFsmEvent();
        UIMgr.ShowUISync(UIFlag.UI_Quest);
    }

    public void RequestShowMail()
    {
        // The new-mail count is cleared before the badges are re-evaluated and the mail window
        // opens.
        MailData.UpdateNewMailCount(0);
        SetMailTips();
        SendFsmEvent();
        UIMgr.ShowUISync(UIFlag.UI_Mail);
    }

    public void RequestShowVIP()
    {
        SendFsmEvent();
        UIMgr.ShowUISync(UIFlag.UI_VIP);
    }

    /// <summary>
    /// Opens the buff window only when the BuffBar function switch is on. Unlike most requests, it
    /// leaves the panel state untouched.
    /// </summary>
    public void RequestShowBuff()
    {
        if (StaticData.SysMgr.GetFunctionState(FunctionSwitch.BuffBar))
        {
            UIMgr.ShowUISync(UIFlag.UI_PlayerBuff);
        }
    }

    public void RequestShowSocial()
    {
        SendFsmEvent();
        UIMgr.ShowUISync(UIFlag.UI_Friend, FriendType.FriendList);
    }

    /// <summary>
    /// Three outcomes: already in a group with loaded info opens the group window at once; in a
    /// group without loaded info asks the server and waits for MSG_S2C_DanceGroupInfo; not in a
    /// group goes to the hall. With no current scene, the last case does nothing.
    /// </summary>
    public void RequestShowDanceGroup()
    {
        SendFsmEvent();
        if (MyDanceGroupData.HasDanceGroup)
        {
            if (MyDanceGroupData.LoadOverMyDanceInfo > 0)
            {
                UIMgr.ShowUISync(UIFlag.UI_MyDanceGroup);
            }
            else
            {
                GameMsg_C2S_RequestMyDanceGroup msg = new GameMsg_C2S_RequestMyDanceGroup();
                // Click place 1 tags the request so OpenDanceGroupUI opens the window only for
                // replies that carry the same value.
                msg.m_ClickPlace = 1;
                MainLogic.SendMsg(msg);
                MsgWaitControl.StartWaiting(GameMsgType.MSG_S2C_DanceGroupInfo);
            }
        }
        else
        {
            // 有驻地就先到驻地
            if (CSceneBehaviour.Current != null)
            {
                WorldScene ws = CSceneBehaviour.Current.gameObject.GetComponent<WorldScene>();
                // Entering the hall building as a scene happens only from the world UI with a
                // WorldScene present; any other case opens the hall as a window on top of the
                // owner.
                if (ws != null && UIFlag.UI_World == m_UiBelongTo.UIID)
                {
                    ws.EnterBuilding(UIFlag.UI_DanceGroupHall);
                }
                else
                {
                    UIMgr.ShowUISync(UIFlag.UI_DanceGroupHall, m_UiBelongTo.UIID);
                }
            }
        }
    }

    public void RequestShowChangeConstellation()
    {
        SendFsmEvent();
        UIMgr.ShowUISync(UIFlag.UI_ChangeConstellation);
    }

    public void RequestShowCouple()
    {
        // A partner ID of 0 is treated like having no couple. The reminder window then opens
        // without closing the panel.
        if (CoupleData.m_HasCouple&&CoupleData.m_MyCoupleInfo.m_CoupleRoleId!=0)
        {
            SendFsmEvent();
            MainLogic.RequestViewInfocard(CoupleData.m_MyCoupleInfo.m_CoupleRoleId);
        }
        else
        {
            UIMgr.ShowUISync(UIFlag.UI_Couple_Remind);
        }
    }

    public void RequestShowCoupleInfo()
    {
        if (CoupleData.m_HasCouple)
        {
            SendFsmEvent();
            UIMgr.ShowUISync(UIFlag.UI_Couple_Info);
        }
        else
        {
            UIMgr.ShowUISync(UIFlag.UI_Couple_Remind);
        }
    }

    public void RequestCoupleSeparate()
    {
        if (CoupleData.m_HasCouple && null != CoupleData.m_MyCoupleInfo)
        {
            SendFsmEvent();
            // A married couple with the NewDivorce switch on gets the divorce window, with false
            // when the divorce state is 1 and true otherwise. Any other couple gets the plain
            // separation window. Without a couple, nothing happens.
            if (CoupleData.m_MyCoupleInfo.m_HasMarried && StaticData.SysMgr.GetFunctionState(FunctionSwitch.NewDivorce))
            {
                if (DivorceData.m_DivorceState == 1)
                {
                    UIMgr.ShowUISync(UIFlag.UI_Divorce, false);
                }
                else
                {
                    UIMgr.ShowUISync(UIFlag.UI_Divorce, true);
                }
            }
            else
            {
                UIMgr.ShowUISync(UIFlag.UI_Couple_Separate);
            }
        }
    }
    
    public void RequestChangeName(string str)
    {
        // Null or empty names are ignored. The name label changes only when the server reply
        // reaches OnChangeName.
        if (!String.IsNullOrEmpty(str))
        {
            GameMsg_C2S_ChangeRoleName msg = new GameMsg_C2S_ChangeRoleName();
            msg.m_strRoleName = str;
            MainLogic.SendMsg(msg);
        }
    }

    public void RequestChangeSignature(string str)
    {
        // Sends only when the text differs from the stored signature; str must not be null, since
        // CompareTo is called on it.
        if (str.CompareTo(m_Player.RoleAttr.Signature) != 0)
        {
            GameMsg_C2S_ChangeSignature _msg = new GameMsg_C2S_ChangeSignature();
            _msg.m_strChangeSignature = str;
            MainLogic.SendMsg(_msg);
        }
    }

    private void OnChangeName(GameMsgBase msg)
    {
        GameMsg_S2C_ChangeRoleName _msg = (GameMsg_S2C_ChangeRoleName)msg;
        // Replies for other roles are ignored. Result 0 updates the label, and also the panel when
        // it is open. Results 1 to 3 map to their error tips. Any other code leaves strInfo empty
        // and still shows the box.
        if (_msg.m_nRoleId == NewPlayer.MainPlayer.RoleAttr.RoleID)
        {
            string strInfo = string.Empty;
            if (0 == _msg.m_nRes)
            {
                m_PlayerName.text = _msg.m_str ;
                if (m_AlreadyShowInfo)
                {
                    m_Infomation.UpdateNewName(_msg.m_str);
                }
                strInfo = SystemTips.GetTipsContent("World_ChangeNameSuc");
            }
            else if (2 == _msg.m_nRes)
            {
                strInfo = SystemTips.GetTipsContent("World_ChangeNameError_1");
            }
            else if (1 == _msg.m_nRes)
            {
                strInfo = SystemTips.GetTipsContent("World_ChangeNameError_2");
            }
            else if (3 == _msg.m_nRes)
            {
                strInfo = SystemTips.GetTipsContent("World_ChangeNameError_3");
            }
            TipsBoxControl.ShowOKTipsBox(strInfo);
        }
    }

    private void OnChangeDanceGroup(GameMsgBase msg)
    {
        GameMsg_S2C_ChangeDanceGroupName _msg = (GameMsg_S2C_ChangeDanceGroupName)msg;
        if (_msg.m_nRoleID == NewPlayer.MainPlayer.RoleAttr.RoleID && m_AlreadyShowInfo)
        {
            m_Infomation.UpdateNewDanceGroup(_msg.m_strDanceGroup);
        }
    }

    private void OnChangeSignature(GameMsgBase msg)
    {
        GameMsg_S2C_ChangeSignature _msg = (GameMsg_S2C_ChangeSignature)msg;
        if (_msg != null)
        {
            string strInfo = string.Empty;
            if (0 == _msg.m_nRes)
            {
                if (m_AlreadyShowInfo)
                {
                    m_Infomation.UpdateNewSignature(_msg.m_str);
                }
                strInfo = SystemTips.GetTipsContent("World_ChangeSignatureSuc");
            }else
            {
                // On failure, the open panel is reset to the signature still stored on RoleAttr.
                if (m_AlreadyShowInfo)
                {
                    m_Infomation.UpdateNewSignature(m_Player.RoleAttr.Signature);
                }
                strInfo = SystemTips.GetTipsContent("World_ChangeSignatureError");
            }
            TipsBoxControl.ShowOKTipsBox(strInfo);
        }
    }

    private void OnRefreshLevel(GameMsgBase msg)
    {
        GameMsg_S2C_RefreshLevel _msg = (GameMsg_S2C_RefreshLevel)msg;
        if (_msg != null)
        {
            // Level text and exp bar update even while the panel is closed; the panel gets the
            // same level and exp only when open.
            m_PlayerLevel.text = "Lv " + _msg.nLevel;
            SetExpBarLength(_msg.nExp);
            if (m_AlreadyShowInfo)
            {
                m_Infomation.UpdateLevAndExp(_msg.nLevel, _msg.nExp);
            }
        }
    }

    private void OnRefreshExp(GameMsgBase msg)
    {
        GameMsg_S2C_RefreshExp _msg = (GameMsg_S2C_RefreshExp)msg;
        if (_msg != null)
        {
            SetExpBarLength(_msg.nExp);
            if (m_AlreadyShowInfo)
            {
                // An exp-only refresh pairs the new exp with the level currently on RoleAttr.
                m_Infomation.UpdateLevAndExp(m_Player.RoleAttr.Level, _msg.nExp);
            }
        }
    }

    /// <summary>
    /// The message payload is not read; the icon and panel are rebuilt from the player's current
    /// gene set.
    /// </summary>
    private void OnAddGene(GameMsgBase msg)
    {
        SetBuffIcon();
        if (m_AlreadyShowInfo)
        {
            m_Infomation.SetBuffInfo(m_Player.RoleGene);
        }
    }

    void OnDelGene(GameMsgBase msg)
    {
        SetBuffIcon();
        if (m_AlreadyShowInfo)
        {
            m_Infomation.SetBuffInfo(m_Player.RoleGene);
        }
    }

    private void OnGetCoupleReply(GameMsgBase msg)
    {
        if (m_AlreadyShowInfo)
        {
            m_Infomation.UpdateCoupleInfo();
        }
    }

    private void NotifyBeSeparated(GameMsgBase msg)
    {
        if (m_AlreadyShowInfo)
        {
            m_Infomation.UpdateCoupleInfo();
        }
    }

    private void RefreshCoupleName(GameMsgBase msg)
    {
        if (m_AlreadyShowInfo)
        {
            m_Infomation.UpdateCoupleName();
        }
    }
    
    #endregion
    #region Utility

    /// <summary>
    /// Closes the panel and fires the FSM "OnClick" event. The flag is cleared before the arrow and
    /// body refresh, so both reflect the closed state.
    /// </summary>
    private void SendFsmEvent()
    {
        m_AlreadyShowInfo = false;
        m_Blocking.gameObject.SetActive(m_AlreadyShowInfo);
        m_FSM.Fsm.Event("OnClick");
        ShowNewGuideArrow();
        ShowBody(m_AlreadyShowInfo);
    }

    /// <summary>
    /// ShowFace and HideFace must be paired. With a Player layer, ShowFace saves Player and
    /// switches to Player_UI, and HideFace restores Player. Calling ShowFace twice would save
    /// Player_UI and lose the original.
    /// </summary>
    private void ShowFace()
    {
        //VIP特效状态还原
        ShowVIPEffect(true);
        if (!m_AlwaysShowFace&& null != m_Player)
        {
            m_PrePlayerLayer = m_Player.m_CurrentPlayerLayer;
            m_Player.m_CurrentPlayerLayer = GameLayer.Player_UI;
            m_Player.RefashPlayerLayerTo(GameLayer.Player);

            m_Player.CreateUIFaceCamera(m_ShowRectTL.position, m_ShowRectBR.position, m_ShowCamera);
        }
            
    }

    private void HideFace()
    {
        //VIP特效隐藏
        ShowVIPEffect(false);
        if (!m_AlwaysShowFace&& null != m_Player)
        {
            m_Player.DestroyUIFaceCamera();
            m_Player.m_CurrentPlayerLayer = m_PrePlayerLayer;
            m_Player.RefashPlayerLayerTo(GameLayer.Player_UI);
        }
                
    }
	private void	OnUpdateVIPInfo( GameMsgBase msg )
    {
        GameMsg_S2C_UpdateVIPInfo recvMsg = (GameMsg_S2C_UpdateVIPInfo)msg;
        if (null != recvMsg)
        {
            UpdatePlayerVIPNameColor();
            m_Infomation.UpdatePlayerVIPNameColor();
            ShowVIPEffect( true );
            if ( m_AlreadyShowInfo )
            {
                // 更新face infomation
                m_Infomation.SetBuffInfo( m_Player.RoleGene );
            }
        }
	}

    /// <summary>
    /// The effect shows only when bShow is true, the VIP info is valid and the privilege entry for
    /// that level has the exclusive-board flag; every other case turns it off.
    /// </summary>
    private void ShowVIPEffect(bool bShow)
    {
		bool bShowVIPEffect = false;
		if ( bShow && VIPData.Instance.VIPInfo.m_bValid )
		{
			CVIPPrivilegeInfo VipInfo = VIPData.Instance.GetVIPPrivilegeInfoByLevel( VIPData.Instance.VIPInfo.m_nLevel );
			if ( null != VipInfo && VipInfo.m_bExclusiveSelfInfoBoard )
			{
				bShowVIPEffect = true;
			}
		}
		m_VIPEffect.SetActive( bShowVIPEffect );
    }

    private void OnUpdateMailCount(GameMsgBase msg)
    {
        SetMailTips();
    }

    /// <summary>
    /// Each badge setter also refreshes the combined badge, so it stays the OR of mail and quest
    /// state whichever setter runs last.
    /// </summary>
    private void SetQuestTips()
    {
        m_newQuestTips.SetActive(QuestData.HasUnQuestReward());
        SetNewMsgTips();
    }

    private void SetMailTips()
    {
        m_NewMailTips.SetActive(MailData.HasUnReadMail());
        SetNewMsgTips();
    }

    private void SetNewMsgTips()
    {
        m_NewMsgTips.SetActive(MailData.HasUnReadMail()||QuestData.HasUnQuestReward());
    }
    //更新额外经验加成信息提示
    private void OnUpdateExtraExpInfo(GameMsgBase msg)
    {
        if (this.m_AlreadyShowInfo)
        {
            this.m_Infomation.SetBuffInfo(this.m_Player.RoleGene);
        }
    }
    //更改星座
    private void OnChangeConstellation(GameMsgBase msg)
    {
        GameMsg_S2C_ChangeConstellationRes recvMsg = (GameMsg_S2C_ChangeConstellationRes)msg;
        // Only a successful result (0) with the panel open refreshes the constellation.
        if (recvMsg.m_nRes == 0)
        {
            if (m_AlreadyShowInfo)
            {
                m_Infomation.UpdateConstellation();
            }
        }
    }

    /// <summary>
    /// Two regimes, split by the guide quest state against MakeUpgrade. At or past it, any non-Null
    /// step gets an arrow at the quest dock when the panel is open, or at the board dock when
    /// closed. Before it, only the GuideDress and GuideExp steps get one, at the bag or board dock.
    /// The arrow points right when the panel is open and left when closed.
    /// </summary>
    private void ShowNewGuideArrow()
    {
        if ((NewGuideStep)NewGuideData.m_GuideQuestState >= NewGuideStep.MakeUpgrade)
        {
            if (NewGuideData.m_CurrentGuideStep != NewGuideStep.Null)
            {
                Transform dock = m_AlreadyShowInfo ? m_NewGuideQuestDock : m_NewGuideBoardDock;
                GuideArrowDir arrowDir = m_AlreadyShowInfo ? GuideArrowDir.Right : GuideArrowDir.Left;

                // In blocking mode, the highlighted area is given as two screen-space corners,
                // converted through m_ShowCamera from the matching corner transforms.
                if (NewGuideData.m_GuideBlocking)
                {
                    Vector3 TL = Vector3.zero;
                    Vector3 BR = Vector3.zero;

                    if (m_AlreadyShowInfo)
                    {
                        TL = m_ShowCamera.WorldToScreenPoint(m_NewGuideQuestTL.position);
                        BR = m_ShowCamera.WorldToScreenPoint(m_NewGuideQuestBR.position);
                    }
                    else
                    {
                        TL = m_ShowCamera.WorldToScreenPoint(m_NewGuideBoardTL.position);
                        BR = m_ShowCamera.WorldToScreenPoint(m_NewGuideBoardBR.position);
                    }

                    GuideArrowControl.AttachGuideArrow(dock, arrowDir, TL, BR);
                }
                else
                {
                    GuideArrowControl.AttachGuideArrow(dock, arrowDir);
                }
            }
        }
        else
        {
            Transform DressDock = m_AlreadyShowInfo ? m_NewGuideBagDock : m_NewGuideBoardDock;
            GuideArrowDir arrowDir = m_AlreadyShowInfo ? GuideArrowDir.Right : GuideArrowDir.Left;

            if (NewGuideData.m_CurrentGuideStep == NewGuideStep.GuideDress || NewGuideData.m_CurrentGuideStep == NewGuideStep.GuideExp)
            {
                GuideArrowControl.AttachGuideArrow(DressDock, arrowDir);
            }
        }
    }

    /// <summary>
    /// Uses the same conditions as ShowNewGuideArrow, so it detaches only in the states where an
    /// arrow would have been attached.
    /// </summary>
    private void HideNewGuideArrow()
    {
        if ((NewGuideStep)NewGuideData.m_GuideQuestState >= NewGuideStep.MakeUpgrade)
        {
            if (NewGuideData.m_CurrentGuideStep != NewGuideStep.Null)
            {
                GuideArrowControl.DettachGuideArrow();
            }
        }
        else
        {
            if (NewGuideData.m_CurrentGuideStep == NewGuideStep.GuideDress || NewGuideData.m_CurrentGuideStep == NewGuideStep.GuideExp)
            {
                GuideArrowControl.DettachGuideArrow();
            }
        }
    }

    private void OpenDanceGroupUI(GameMsgBase msg)
    {
        GameMsg_S2C_DanceGroupInfo _msg = (GameMsg_S2C_DanceGroupInfo)msg;
        // Replies with another click place are ignored. If the group info is still not loaded, a
        // tip is shown instead of the window.
        if (_msg != null && _msg.m_ClickPlace == 1)
        {
            if (MyDanceGroupData.LoadOverMyDanceInfo > 0)
            {
                UIMgr.ShowUISync(UIFlag.UI_MyDanceGroup);
            }
            else
            {
                string strInfo = SystemTips.GetTipsContent("MyDanceGroupInFo_UnFinished");
                TipsBoxControl.ShowOKTipsBox(strInfo);
            }
        }
    }
    #endregion
}

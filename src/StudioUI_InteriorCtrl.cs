/*
 * Drives the in-room screen of a studio session, reading shared state from StudioData to show the
 * session name, ID, line and remaining time, and enabling buttons by host role and by studio or
 * player state. Start registers network handlers once; success handlers update StudioData or
 * refresh the player list and buttons, and failure handlers show a tip whose key is a prefix plus
 * the error code's enum name. Most button handlers only send a client-to-server request and leave
 * the visible change to the matching reply. OnShowWnd attaches the photo and media docks, guide
 * arrows and a share listener, and OnHideWnd detaches them, so the two must stay paired. The photo
 * callbacks switch the UI cameras off and back on around a capture and record the head count used
 * when a share is reported.
 */
using System;
using System.Collections;
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Window behaviour for the studio room; it holds only UI state and reads and writes session data
/// through the static StudioData.
/// </summary>
public class StudioUI_InteriorCtrl : UIWnd
{
    [SerializeField]
    private UILabel m_StudioNameLabel;//说说名字

    [SerializeField]
    private UILabel m_StudioIdLabel;//说说ID

    [SerializeField]
    private GameObject m_OtherGroupObj;//其他广播操控面板

    [SerializeField]
    private GameObject m_MultipleGroupObj;//动作选择面板

    [SerializeField]
    private UILabel m_ShowNameLabel;//显示角色名称

    [SerializeField]
    private UIImageButton m_CloseImageBtn;//关闭按钮

    [SerializeField]
    private UIImageButton m_RenewalsImageBtn;//续费按钮

    [SerializeField]
    private UILabel m_RenewalsLabel;//续费标签

    [SerializeField]
    private UIImageButton m_MultipleImageBtn;//动作按钮

    [SerializeField]
    private UIImageButton m_SingleImageBtn;//个人动作按钮

    [SerializeField]
    private UIImageButton m_ChangeCurtainImageBtn;//换幕按钮

    [SerializeField]
    private RoomUI_Invite m_InviteCtrl;//邀请控件

    [SerializeField]
    private UIImageButton m_InviteImageBtn;//邀请按钮

    [SerializeField]
    private UIImageButton m_BeginImageBtn;//开始说说按钮

    [SerializeField]
    private UILabel m_BeginLabel;//开始说说标签

    [SerializeField]
    private StudioUI_PlayerList m_PlayerList;//说说人物

    /// <summary>
    /// Every camera here is switched together with its UICamera component by SetUICamera, so both
    /// hiding UI for photos and preview mode act on this whole set.
    /// </summary>
    [SerializeField]
    private Camera[] m_UICameras;//所有UICamera

    [SerializeField]
    private Transform m_CaptureDock;//拍照抓取UI

    [SerializeField]
    private Transform m_MediaPlayerDock;//视频播放

    [SerializeField]
    private StudioUI_ActionList m_StudioUIActionList;//动作列表

    [SerializeField]
    private UILabel m_Time;//时间栏

    /// <summary>
    /// Set once the countdown reaches zero so Update stops rewriting the time label; OnShowWnd
    /// clears it each time the window opens.
    /// </summary>
    private bool m_TimeUp = false;

    [SerializeField]
    private UILabel m_ChangeCurtainLabel;//换幕标签

    [SerializeField]
    private UILabel m_InviteeLabel;//邀请标签

    [SerializeField]
    private GameObject m_PreviewUI;//预览隐藏的UI面板

    [SerializeField]
    private UILabel m_LabelCurLine;//显示当前线路信息

    [SerializeField]
    private ChatUI_HSCtrl m_chatUI_HSCtrl;

    [SerializeField]
    private Transform m_NewGuidePoseDock;

    [SerializeField]
    private Transform m_NewGuidePhotoDock;

    [SerializeField]
    private Transform m_NewGuideCloseDock;

    /// <summary>
    /// Kept per component and never cleared in OnShowWnd, so the three studio tips are posted at
    /// most once however many times the window is shown.
    /// </summary>
    private bool m_bHasShowTip = false;

    /// <summary>
    /// 是否显示名称
    /// </summary>
    private bool mbShowName = true;

    /// <summary>
    /// 临时的群体动作ID
    /// </summary>
    private byte m_TempGroupActionID = 1;

    /// <summary>
    /// 按钮灰掉的颜色
    /// </summary>
    private Color disableColor = new Color(118f / 255, 241f / 255, 1);

    /// <summary>
    /// 参与拍照的人数
    /// </summary>
    private int m_PlayCount = 0;

    /// <summary>
    /// Preview mode flag toggled by OnClickPreview; while true, OnEndPhotoCallback leaves the UI
    /// cameras off so the photo flow does not bring the UI back.
    /// </summary>
    private bool isPreview = false;
    #region UIWnd methods

    /// <summary>
    /// Network handlers are added once per component here, not in OnShowWnd, so they stay
    /// registered while the window is hidden; only the Messenger listeners follow the show/hide
    /// cycle.
    /// </summary>
    private void Start()
    {
        //注册通用消息
        NetObserver.AddNetMsgProcessor((ushort)S2CMsgID.QuitStudioFail, OnQuitStudioFail);
        NetObserver.AddNetMsgProcessor((ushort)S2CMsgID.CloseStudioFail, OnCloseStudioFail);

        //注册说说消息
        NetObserver.AddNetMsgProcessor((ushort)S2CMsgID.InviteStudioPlayerSuc, OnInviteStudioPlayerSuc);
        NetObserver.AddNetMsgProcessor((ushort)S2CMsgID.InviteStudioPlayerFail, OnInviteStudioPlayerFail);
        NetObserver.AddNetMsgProcessor((ushort)S2CMsgID.EnterStudioPlayer, OnEnterPlayer);
        NetObserver.AddNetMsgProcessor((ushort)S2CMsgID.QuitStudioPlayer, OnQuitPlayer);
        NetObserver.AddNetMsgProcessor((ushort)S2CMsgID.NotifyStudioPlayerState, OnNotifyPlayerState);
        NetObserver.AddNetMsgProcessor((ushort)S2CMsgID.NotifyChangeStudioState, OnNotifyChangeStudioState);
        NetObserver.AddNetMsgProcessor((ushort)S2CMsgID.NotifyStudioSoonClose, OnNotifyStudioSoonClose);

        NetObserver.AddNetMsgProcessor((ushort)S2CMsgID.StudioKickOutPlayerSuc, OnKickOutPlayerSuc);
        NetObserver.AddNetMsgProcessor((ushort)S2CMsgID.StudioKickOutPlayerFail, OnKickOutPlayerFail);
        NetObserver.AddNetMsgProcessor((ushort)S2CMsgID.ChangeCurtainSuc, OnChangeCurtainSuc);
        NetObserver.AddNetMsgProcessor((ushort)S2CMsgID.ChangeCurtainFail, OnChangeCurtainFail);
        NetObserver.AddNetMsgProcessor((ushort)S2CMsgID.NotifyChangeCurtain, OnNotifyChangeCurtain);
        NetObserver.AddNetMsgProcessor((ushort)S2CMsgID.ChangeMovementSuc, OnChangeMovementSuc);
        NetObserver.AddNetMsgProcessor((ushort)S2CMsgID.ChangeMovementFail, OnChangeMovementFail);
        NetObserver.AddNetMsgProcessor((ushort)S2CMsgID.NotifyChangeMovement, OnNotifyChangeMovement);
        NetObserver.AddNetMsgProcessor((ushort)S2CMsgID.StudioChangePlayerStateSuc, OnChangePlayerStateSuc);
        NetObserver.AddNetMsgProcessor((ushort)S2CMsgID.StudioChangePlayerStateFail, OnChangePlayerStateFail);
        NetObserver.AddNetMsgProcessor((ushort)S2CMsgID.StudioChangeStateSuc, OnChangeStateSuc);
        NetObserver.AddNetMsgProcessor((ushort)S2CMsgID.StudioChangeStateFail, OnChangeStateFail);
        NetObserver.AddNetMsgProcessor((ushort)S2CMsgID.StudioRenewSuc, OnRenewSuc);
        NetObserver.AddNetMsgProcessor((ushort)S2CMsgID.StudioRenewFail, OnRenewFail);

        /************************************************************************/
        /* 新手相关消息                                                         */
        /************************************************************************/
        NetObserver.AddNetMsgProcessor((ushort)(S2CMsgID.GetOtherPlayerInfo), OnGetOtherPlayerInfo);
    }

    /// <summary>
    /// Starts the extra broadcast panel collapsed at 0.001 scale; OnOtherGroupClickEvent treats any
    /// scale other than exactly one as collapsed and grows it.
    /// </summary>
    public override void OnAwake()
    {
        m_OtherGroupObj.transform.localScale = Vector3.one * 0.001f;
        base.OnAwake();
    }

    /// <summary>
    /// Attaches docks and guide arrow, fills the UI from StudioData, then applies type-specific
    /// tweaks; the Star check runs after InitSutdioUI, so it hides the player list even when
    /// ChangeOperateBtnState has just activated it.
    /// </summary>
    public override void OnShowWnd(WndData wndData)
    {
        Messenger.AddListener("NewGuide_ShowGuideArrow_StudioClose", ShowNewGuideArrow_Close);
        // The three callbacks run when a capture starts, when it ends and when a studio-type
        // button is pressed in the capture UI; the current studio type is passed so that UI
        // matches the room.
        PhotoCaptureControl.AttachPhotoCapture(m_CaptureDock, false, OnStartPhotoCallback, OnEndPhotoCallback, OnButtonCallback, StudioData.m_StudioType, ShareUIFlag.Studio);
        MediaPlayerControl.AttachMedia(m_MediaPlayerDock);
        InitSutdioUI();
        this.m_InviteCtrl.gameObject.SetActive(false);
        m_TimeUp = false;
        base.OnShowWnd(wndData);
        if (StudioData.m_StudioType != StudioType.Single && StudioData.m_Me.m_bHost )
        {
              // Only a host in a non-single studio gets the group action list filled for this
              // studio type.
              m_StudioUIActionList.InitActionList(StudioData.m_StudioType);
        }
        if(StudioData.m_StudioType == StudioType.Star)
        {
            m_InviteImageBtn.gameObject.SetActive(false);
            m_PlayerList.gameObject.SetActive(false);
        }

        //防止进入界面时服务器改变状态，所以重置状态
        StudioData.SwitchState();

        // The tips only apply to group sessions, and ShowTips itself keeps them to a single
        // posting.
        if (StudioData.BeginGroup)
        {
            ShowTips();
        }

        ShowScreenChatWindow();

        ShowNewGuideArrow();

        // Must stay matched with RemoveEventListener in OnHideWnd, or a repeated show adds
        // ShareStudioHandler twice and a share is reported twice.
        AddEventListerer();
    }

    /// <summary>
    /// Posts three fixed system tips to the chat channel the first time it runs on this component.
    /// </summary>
    private void ShowTips()
    {
        if (!m_bHasShowTip)
        {
            MainLogic.AddChatHint(ChatChannel.System, SystemTips.GetTipsContent("Studio_Tips1"));
            MainLogic.AddChatHint(ChatChannel.System, SystemTips.GetTipsContent("Studio_Tips2"));
            MainLogic.AddChatHint(ChatChannel.System, SystemTips.GetTipsContent("Studio_Tips3"));
            m_bHasShowTip = true;
        }
    }

    /// <summary>
    /// Undoes OnShowWnd in the same groups: docks, guide arrow, the guide message listener and the
    /// share listener; the event names must match those added exactly.
    /// </summary>
    public override void OnHideWnd()
    {
        PhotoCaptureControl.DettachPhotoCapture();
        MediaPlayerControl.DettachMedia();
        HideNewGuideArrow();
        //移除新手指引消息监听
        Messenger.RemoveListener("NewGuide_ShowGuideArrow_StudioClose", ShowNewGuideArrow_Close);
        RemoveEventListener();
        base.OnHideWnd();
    }

    #endregion

    #region 说说消息
    /// <summary>
    /// 邀请说说玩家成功
    /// </summary>
    /// <param name="msg"></param>
    private void OnInviteStudioPlayerSuc(GameMsgBase msg)
    {
        // A successful invite closes the invite panel, whereas OnInviteStudioPlayerFail reopens it
        // so the player can try again.
        TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent("Studio_InviteSuc"),null);
        this.m_InviteCtrl.gameObject.SetActive(false);
    }
    /// <summary>
    /// 玩家进入说说
    /// </summary>
    /// <param name="msg"></param>
    private void OnEnterPlayer(GameMsgBase msg)
    {
        RefreshStudioPlayer();
    }
    /// <summary>
    /// 刷新说说玩家
    /// </summary>
    private void RefreshStudioPlayer()
    {
        m_PlayerList.RefreshStudioPlayer();
    } 
    /// <summary>
    /// The quitting player's id is read but QuitPlayer rebuilds buttons and list from StudioData as
    /// a whole rather than removing one entry.
    /// </summary>
    private void OnQuitPlayer(GameMsgBase msg)
    {
        GameMsg_S2C_QuitStudioPlayer data = msg as GameMsg_S2C_QuitStudioPlayer;
        QuitPlayer(data.m_QuitPlayerId);   
    }
    /// <summary>
    /// 通知玩家状态改变
    /// </summary>
    /// <param name="msg"></param>
    private void OnNotifyPlayerState(GameMsgBase msg)
    {
        RefreshStudioPlayer();
    }
    /// <summary>
    /// 通知状态开始说说
    /// </summary>
    /// <param name="msg"></param>
    private void OnNotifyChangeStudioState(GameMsgBase msg)
    {
        // State is switched first so that UpdateBtnState reads the new studio or player state when
        // it sets the buttons.
        StudioData.SwitchState();
        UpdateBtnState();
    }
    /// <summary>
    /// 踢玩家成功
    /// </summary>
    /// <param name="msg"></param>
    private void OnKickOutPlayerSuc(GameMsgBase msg)
    {
        // Kicking someone out is handled like a voluntary quit: buttons and player list are
        // rebuilt from StudioData.
        GameMsg_S2C_StudioKickOutPlayerSuc data = msg as GameMsg_S2C_StudioKickOutPlayerSuc;

        QuitPlayer(data.m_PlayerRoleId);
    }
    /// <summary>
    /// 换幕成功
    /// </summary>
    /// <param name="msg"></param>
    private void OnChangeCurtainSuc(GameMsgBase msg)
    {
        // The reply to this client's own request and the broadcast notification below apply the
        // curtain index the same way.
        GameMsg_S2C_ChangeCurtainSuc data = msg as GameMsg_S2C_ChangeCurtainSuc;
        StudioData.ChangeCurtain(data.m_CurtainIndex);
    }
    /// <summary>
    /// 通知换幕
    /// </summary>
    /// <param name="msg"></param>
    private void OnNotifyChangeCurtain(GameMsgBase msg)
    {
        GameMsg_S2C_NotifyChangeCurtain data = msg as GameMsg_S2C_NotifyChangeCurtain;
        StudioData.ChangeCurtain(data.m_CurtainIndex);
    }
    /// <summary>
    /// 通知即将到期
    /// </summary>
    /// <param name="msg"></param>
    private void OnNotifyStudioSoonClose(GameMsgBase msg)
    {
        // Stores the remaining seconds that Update renders into the time label each frame.
        GameMsg_S2C_NotifyStudioSoonClose data = msg as GameMsg_S2C_NotifyStudioSoonClose;
        StudioData.m_StudioTimeRemain = data.m_Time;
        if (StudioData.m_Me.m_bHost)
        {
            // Only the host is prompted, and only for notify types 1 and 2; other types just
            // update the stored time.
            if (data.m_NotifyType == 1 || data.m_NotifyType == 2)
            {
                // Integer division drops the leftover seconds, so 300 gives 5 and 119 gives 1 in
                // the tip.
                int m = data.m_Time / 60;
                // Confirming goes through OnNotifyRenewCallback, which calls CheckRenew without a
                // second confirmation box.
                TipsBoxControl.ShowYesNoTipsBox(SystemTips.GetTipsContent("Stuido_TimeRemain", new string[] { string.Empty, m.ToString() }),
                                    SystemTips.GetTipsContent("All_Renewal"), OnNotifyRenewCallback, null);
            }
        }
    }
    /// <summary>
    /// 拆换集体动作成功
    /// </summary>
    /// <param name="msg"></param>
    private void OnChangeMovementSuc(GameMsgBase msg)
    {
        GameMsg_S2C_ChangeMovementSuc data = msg as GameMsg_S2C_ChangeMovementSuc;
        // The coroutine runs on MainGame.maingame rather than on this window, so its lifetime is
        // tied to that object and not to this window being active.
        MainGame.maingame.StartCoroutine(StudioData.PlayGroupAnimation(data.m_bMovementID));
    }
    /// <summary>
    /// 通知改变集体动作
    /// </summary>
    /// <param name="msg"></param>
    private void OnNotifyChangeMovement(GameMsgBase msg)
    {
        GameMsg_S2C_NotifyChangeMovement data = msg as GameMsg_S2C_NotifyChangeMovement;
        MainGame.maingame.StartCoroutine(StudioData.PlayGroupAnimation(data.m_bMovementID));
    }
    /// <summary>
    /// 改变玩家角色状态成功
    /// </summary>
    /// <param name="msg"></param>
    private void OnChangePlayerStateSuc(GameMsgBase msg)
    {
        // The server's new state is written into StudioData before SwitchState and the button
        // update, so both see the confirmed value.
        GameMsg_S2C_StudioChangePlayerStateSuc data = msg as GameMsg_S2C_StudioChangePlayerStateSuc;
        StudioData.m_Me.m_State = data.m_State;
        StudioData.SwitchState();
        ToggleGuestBtnState(data.m_State, StudioData.m_Me.m_bHost);
    }
    /// <summary>
    /// Does nothing for a host. For a guest, invite and curtain are always disabled; Ready lets the
    /// player pick a pose and press to prepare, while Prepare locks poses and shows Cancel, which
    /// is enabled only until the studio begins. Any other state leaves the single and begin buttons
    /// as they were.
    /// </summary>
    private void ToggleGuestBtnState(  byte state,  bool isHost)
    {
        if (!isHost)
        {
            m_InviteImageBtn.isEnabled = false;
            m_ChangeCurtainImageBtn.isEnabled = false;

            m_ChangeCurtainLabel.color = Color.white;
            m_InviteeLabel.color = Color.white;

            if ((StudioPlayerState)state == StudioPlayerState.Ready)
            {
                m_SingleImageBtn.isEnabled = true;
                m_BeginLabel.text = SystemTips.GetTipsContent("Studio_Prepare");
                m_BeginImageBtn.isEnabled = true;
            }
            else if ((StudioPlayerState)state == StudioPlayerState.Prepare)
            {
                m_SingleImageBtn.isEnabled = false;
                m_BeginLabel.text = SystemTips.GetTipsContent("Studio_Cancel");
                m_BeginImageBtn.isEnabled = !StudioData.m_StudioBegin;
            }
        }
    }
    /// <summary>
    /// Picks the rule set by role: a host's buttons follow the studio state, a guest's follow the
    /// guest's own player state; with no local player record it does nothing.
    /// </summary>
    private void UpdateBtnState()
    {
        if (StudioData.m_Me != null)
        {
            bool isHost = StudioData.m_Me.m_bHost;
            if (isHost)
            {
                ToggleHostBtnState((byte)StudioData.StudioState, isHost);
            }
            else
            {
                ToggleGuestBtnState(StudioData.m_Me.m_State, isHost);
            }
        }
    }
    /// <summary>
    /// For a host in Ready, poses and invites are on and group actions off, and the group panel is
    /// snapped to its lowered position at y -200, the same spot MultiPanelMoveToggle uses. In Begin
    /// it flips to group actions with invites off. The curtain button is enabled for the host in
    /// every state. Labels get disableColor when their button is enabled and white when it is
    /// disabled.
    /// </summary>
    private void ToggleHostBtnState(byte state, bool isHost)
    {
        if (isHost)
        {
            if ((StudioState)state == StudioState.Ready)
            {
                m_BeginLabel.text = SystemTips.GetTipsContent("Studio_Begin");
                m_SingleImageBtn.isEnabled = true;
                m_MultipleImageBtn.isEnabled = false;
                m_InviteImageBtn.isEnabled = true;
                m_InviteeLabel.color = disableColor;
                m_MultipleGroupObj.transform.localPosition = new Vector3(0, -200, 0);
            }
            else if ((StudioState)state == StudioState.Begin)
            {
                m_SingleImageBtn.isEnabled = false;
                m_MultipleImageBtn.isEnabled = true;
                m_InviteImageBtn.isEnabled = false;
                m_InviteeLabel.color = Color.white;
                m_BeginLabel.text = SystemTips.GetTipsContent("Studio_Cancel");
            }
            m_ChangeCurtainImageBtn.isEnabled = true;
            m_ChangeCurtainLabel.color = disableColor;
        }
    }
    /// <summary>
    /// 改变请求说说状态成功
    /// </summary>
    /// <param name="msg"></param>
    private void OnChangeStateSuc(GameMsgBase msg)
    {
        // Buttons are set from StudioData.StudioState as it stands when the reply arrives, and
        // SwitchState runs only afterwards.
        ToggleHostBtnState((byte)StudioData.StudioState,StudioData.m_Me.m_bHost);
        StudioData.SwitchState();
    }

    

    /// <summary>
    /// 续费成功
    /// </summary>
    /// <param name="msg"></param>
    private void OnRenewSuc(GameMsgBase msg)
    {
        // The renew reply can reach every member, but only the host gets the confirmation box.
        if (StudioData.m_Me.m_bHost)
        {
            TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent("Studio_RenewSuc"), null);
        }
    }
    /// <summary>
    /// 玩家退出说说
    /// </summary>
    /// <param name="playerRoleId"></param>
    private void QuitPlayer(uint playerRoleId)
    {
        // Both callers pass a role id, but the refresh rebuilds everything from StudioData.
        UpdateBtnState();
        RefreshStudioPlayer();
    }

    #endregion

    #region Original Methods
    
    /// <summary>
    /// Each frame while time is known (zero or more) and the countdown has not ended, the label is
    /// redrawn from StudioData; SetRemaindTime sets m_TimeUp at zero, which stops these calls.
    /// </summary>
    private void Update()
    {
        //更新时间
        if (StudioData.m_StudioTimeRemain >= 0 && !m_TimeUp)
        {
            SetRemaindTime(StudioData.m_StudioTimeRemain);
        }
    }

	/// <summary>
	/// Fills static labels, lets only the host use close, sets operate buttons from the group flag,
	/// then syncs the name toggle with StudioData. The toggle label names the action a click will
	/// take: while names are shown it offers to hide them.
	/// </summary>
	private void InitSutdioUI()
	{
        m_StudioNameLabel.text = StudioData.m_StudioName;
        m_StudioIdLabel.text = StudioData.m_StudioId.ToString();
        this.m_LabelCurLine.text = NewPlayer.MainPlayer.RoleAttr.CurLineName;
        
        if (StudioData.m_Me != null)
        {
            bool isHost = StudioData.m_Me.m_bHost;
            m_CloseImageBtn.isEnabled = isHost;
        }
        ChangeOperateBtnState();
        m_PlayerList.InitSutdioPlayer();
        mbShowName = StudioData.m_ShowTitle;
        if (mbShowName)
        {
            m_ShowNameLabel.text = SystemTips.GetTipsContent("Studio_HideNameTxt");
        }
        else
        {
            m_ShowNameLabel.text = SystemTips.GetTipsContent("Studio_ShowNameTxt");
        }
	}
    /// <summary>
    /// 拍照返回前回调
    /// </summary>
    private void OnStartPhotoCallback()
    {
        // Hides the scrolling chat, the UI cameras and the preview UI so they stay out of the
        // capture, and records the player count at capture start; ShareStudioHandler later reports
        // this count.
        ChatUI_ScrollAnCtrl.Instance.ShowScorllAn(false);
        SetUICamera(false);
        m_PreviewUI.SetActive(false);
        m_PlayCount = StudioData.GetStudioPlayers().Count;
    }
    /// <summary>
    /// 拍照返回后回调
    /// </summary>
    private void OnEndPhotoCallback()
    {
        // Cameras come back only when preview mode is off; otherwise preview keeps them hidden
        // until OnClickPreview is pressed again.
        ChatUI_ScrollAnCtrl.Instance.ShowScorllAn(true);
        if (!isPreview)
        {
            SetUICamera(true);
        }
        m_PreviewUI.SetActive(true);
    }

    /// <summary>
    /// 按钮点击回调
    /// </summary>
    /// <param name="obj">按钮对应的说说类型</param>
    private void OnButtonCallback(object obj)
    {
        // The argument arrives boxed as object; anything other than a StudioType is logged and
        // ignored.
        if (obj == null || !(obj is StudioType))
        {
            Debug.LogError("OnButtonCallback:  Invalid object type !");
            return;
        }
        StudioType type = (StudioType)obj;
        switch (type)
        {
            case StudioType.Lover:
                {
                    // Each handled type sends its quest-function id and switches the current
                    // studio type; the broadcast may have no listener. Star and other types fall
                    // through to default and change nothing.
                    Messenger<ushort>.Broadcast("QuestFunction", (ushort)CompleteUseFunction.UF_PhotographLover, MessengerMode.DONT_REQUIRE_LISTENER);
                    StudioData.m_StudioType = type;
                    break;
                }
            case StudioType.Multiple:
                {
                    Messenger<ushort>.Broadcast("QuestFunction", (ushort)CompleteUseFunction.UF_PhotographMuti, MessengerMode.DONT_REQUIRE_LISTENER);
                    StudioData.m_StudioType = type;
                    break;
                }
            case StudioType.Single:
                {
                     Messenger<ushort>.Broadcast("QuestFunction", (ushort)CompleteUseFunction.UF_PhotographSingle, MessengerMode.DONT_REQUIRE_LISTENER);
                     StudioData.m_StudioType = type;
                    break;
                }
            default:
                break;
        }
    }
    /// <summary>
    /// 添加监听事件
    /// </summary>
    private void AddEventListerer()
    {
        // Listens for shares from every source; ShareStudioHandler filters to studio shares.
        Messenger<ShareUIFlag, string>.AddListener("ShareSuc", ShareStudioHandler);
    }
    /// <summary>
    /// 取消监听事件
    /// </summary>
    private void RemoveEventListener()
    {
        Messenger<ShareUIFlag, string>.RemoveListener("ShareSuc", ShareStudioHandler); 
    }
    /// <summary>
    /// 照片分享成功回调
    /// </summary>
    /// <param name="uiFlag">分享照片来源</param>
    private void ShareStudioHandler(ShareUIFlag uiFlag, string ExStr)
    {
        // Reports a share to the server only for studio shares and only when ShareData marks
        // studio sharing as active; the head count is the one stored at the last capture start and
        // stays 0 if no capture has started.
        if (uiFlag == ShareUIFlag.Studio)
        {
            bool bShareState = ShareData.GetShareState(ShareUIFlag.Studio);
            if (bShareState)
            {
                ActivityStudioShareData socialData = new ActivityStudioShareData();
                socialData.m_StudioType = (byte)StudioData.m_StudioType;
                socialData.m_PlayerConut = m_PlayCount;
                MainLogic.SendMsg(new GameMsg_C2S_ActivitySocialShare() { m_nUIFlag = (byte)ShareUIFlag.Studio, m_SocialData = socialData });
            }
        }
    }
    /// <summary>
    /// 设置UICamera显示状态
    /// </summary>
    /// <param name="isVisible">是否可见</param>
    private void SetUICamera(bool isVisible)
    {
        // Both the Camera and its UICamera component are toggled, so hidden UI neither renders nor
        // takes input.
        foreach(Camera camera in m_UICameras)
        {
            camera.enabled = isVisible;
            camera.gameObject.GetComponent<UICamera>().enabled = isVisible;
        }
    }

    /// <summary>
    /// 更改操作B
    /// </summary>
    private void ChangeOperateBtnState()
    {
        // Group actions start disabled; begin and the player list follow the group flag, and renew
        // needs host and group together. Outside a group session the begin, group and invite
        // buttons are hidden outright. UpdateBtnState then refines the rest; for example a guest
        // in a group studio in Ready ends up with begin and pose buttons enabled.
        if (StudioData.m_Me != null)
        {
            bool isBeginGroup = StudioData.BeginGroup;
            m_MultipleImageBtn.isEnabled = false;
            m_BeginImageBtn.isEnabled = isBeginGroup;
            m_PlayerList.gameObject.SetActive(isBeginGroup);
            bool isHost = StudioData.m_Me.m_bHost;
            m_RenewalsImageBtn.isEnabled = isHost && isBeginGroup;
            if (!isBeginGroup)
            {
                m_MultipleImageBtn.gameObject.SetActive(false);
                m_BeginImageBtn.gameObject.SetActive(false);
                m_InviteImageBtn.gameObject.SetActive(false);
            }
            UpdateBtnState();
        }
    }



    /// <summary>
    /// 编辑开始按钮事件
    /// </summary>
    private void OnBeginClickEvent()
    {
        // Only sends a toggle request; the buttons change when the reply arrives. A host in Ready
        // asks for Begin and any other state asks for Ready; a guest in Ready asks for Prepare and
        // any other state asks for Ready.
        bool isHost = StudioData.m_Me.m_bHost;
        if (isHost)
        {
            StudioState state = StudioData.StudioState;
            GameMsg_C2S_StudioChangeState msg = new GameMsg_C2S_StudioChangeState();
            if (state == StudioState.Ready)
            {
                msg.m_StudioState = (byte)StudioState.Begin;
            }
            else
            {
                msg.m_StudioState = (byte)StudioState.Ready;
            }
            MainLogic.SendMsg(msg);
        }
        else
        {
            StudioPlayerState state = (StudioPlayerState)StudioData.m_Me.m_State;
            GameMsg_C2S_StudioChangePlayerState msg = new GameMsg_C2S_StudioChangePlayerState();
            if (state == StudioPlayerState.Ready)
            {
                msg.m_State = (byte)StudioPlayerState.Prepare;
            }
            else
            {
                msg.m_State = (byte)StudioPlayerState.Ready;
            }
            MainLogic.SendMsg(msg);
        }
    }
    /// <summary>
    /// 编辑返回按钮事件
    /// </summary>
    private void OnBackClickEvent()
    {
        // Leaving asks for confirmation first; the quit request is sent only on Yes.
        TipsBoxControl.ShowYesNoTipsBox(SystemTips.GetTipsContent("Studio_LeaveStudio"), OnBackYesCallback, null);
    }
    /// <summary>
    /// 退出说说回调
    /// </summary>
    private void OnBackYesCallback()
    {
        GameMsg_C2S_QuitStudio msg = new GameMsg_C2S_QuitStudio();
        MainLogic.SendMsg(msg);
    }

    /// <summary>
    /// 编辑其他广播按钮事件
    /// </summary>
    private void OnOtherGroupClickEvent()
    {
        // Unity's Vector3 equality is approximate, so only a fully opened panel collapses; a click
        // during a tween, when the scale is in between, opens it toward one.
        if (m_OtherGroupObj.transform.localScale == Vector3.one)
        {
            iTween.ScaleTo(m_OtherGroupObj, Vector3.one * 0.001f, 0.5f);
        }
        else
        {
            iTween.ScaleTo(m_OtherGroupObj, Vector3.one, 0.5f);
        }
    }
    /// <summary>
    /// 资料关闭说说按钮点击事件
    /// </summary>
    private void OnCloseSutdioClickEvent()
    {
        // Close is enabled only for the host (set in InitSutdioUI), and the close request waits
        // for confirmation.
        TipsBoxControl.ShowYesNoTipsBox(SystemTips.GetTipsContent("Studio_Close"), OnCloseStudioYesCallback, null);
    }
    /// <summary>
    /// 关闭说说回调
    /// </summary>
    private void OnCloseStudioYesCallback()
    {
        GameMsg_C2S_CloseStudio msg = new GameMsg_C2S_CloseStudio();
        MainLogic.SendMsg(msg);
    }
    /// <summary>
    /// 资料显示角色名称按钮点击事件
    /// </summary>
    private void OnShowNameClickEvent()
    {
        // The flag is flipped, the label changes to offer the opposite action, and StudioData
        // applies the new visibility to the players' titles.
        mbShowName = !mbShowName;

        if (mbShowName)
        {
            m_ShowNameLabel.text = SystemTips.GetTipsContent("Studio_HideNameTxt");
        }
        else
        {
            m_ShowNameLabel.text = SystemTips.GetTipsContent("Studio_ShowNameTxt");
        }
        StudioData.ShowPlayerTitles(mbShowName);
    }
    /// <summary>
    /// 单人说说动作点击按钮事件
    /// </summary>
    private void OnSingleClickEvent()
    {
        // The pose change runs as a coroutine on MainGame.maingame, then the guide may point at
        // the photo button as the next step.
        MainGame.maingame.StartCoroutine(StudioData.ChangeIndividualAction());

        ShowNewGuideArrow_Photo();
    }
    /// <summary>
    /// 换幕按钮点击事件
    /// </summary>
    private void OnChangeCurtainClickEvent()
    {
        // StudioData picks the next curtain; the local scene changes only when ChangeCurtainSuc or
        // NotifyChangeCurtain arrives.
        MainLogic.SendMsg(new GameMsg_C2S_ChangeCurtain() { m_CurtainIndex = StudioData.GetNextCurtainID() });
    }
    /// <summary>
    /// 打开道具仓库事件
    /// </summary>
    private void OnOpenItemBagClickEvent()
    {
        // The multi-player camera is reset before the item bag opens; the same call comes before
        // opening the mall.
        StudioData.ResetMulitCamera();
        UIMgr.ShowUISync(UIFlag.UI_ItemBag, UIID, UIID);
    }

    /// <summary>
    /// The expiry prompt was itself the confirmation, so renewal skips the second box.
    /// </summary>
    private void OnNotifyRenewCallback()
    {
        CheckRenew(false);
    }
    /// <summary>
    /// 续费按钮点击事件
    /// </summary>
    private void OnClickRenew()
    {
        CheckRenew();
    }

    /// <summary>
    /// The theme is looked up using the studio type as its id. A cost of zero sends the renew
    /// request at once. Otherwise the renew tokens held are compared with the cost: with 2 needed
    /// and 2 held it confirms (or sends directly when showTips is false); with 1 held it offers to
    /// buy the token.
    /// </summary>
    private void CheckRenew( bool showTips = true)
    {
        StudioType type = StudioData.m_StudioType;
        CStudioThemeInfo theme = StaticData.StudioInfoMgr.GetThemeInfoByID((uint)type);
        if (theme.m_nRenewRequirtedItemCount == 0)
        {
            OnRenewYesCallBack();
            return;
        }
        CItemBase itemBase = NewPlayer.MainPlayer.RoleItem.GetItemByType((ushort)EItemID.StudioRenewToken);
        ushort consumeCount = theme.m_nRenewRequirtedItemCount;
        if (itemBase != null && itemBase.Count >= consumeCount)
        {
            if (showTips)
            {
                TipsBoxControl.ShowYesNoTipsBox(SystemTips.GetTipsContent("Stuido_IsRenew", new string[] { string.Empty, theme.m_nRenewRequirtedItemCount.ToString() }),
                                  SystemTips.GetTipsContent("All_Renewal"), OnRenewYesCallBack, null);
            }
            else
            {
                OnRenewYesCallBack();
            }
        }
        else
        {
            // The token's name falls back to an empty string when its item info is missing, and
            // the item id is passed on so OnGotoMallCart can place it in the cart.
            string name = string.Empty;
            CItemInfo itemInfo = StaticData.ItemDataMgr.GetByID((uint)EItemID.StudioRenewToken);
            if (itemInfo != null)
            {
                name = itemInfo.m_strName;
            }
            string strContent = SystemTips.GetTipsContent("Signin_NoReSignCard", new string[] { string.Empty, name });
            TipsBoxControl.ShowYesNoTipsBox(strContent, SystemTips.GetTipsContent("All_Buy"), OnGotoMallCart, (ushort)EItemID.StudioRenewToken);
        }
    }
    /// <summary>
    /// 说说续费确定按钮响应
    /// </summary>
    private void OnRenewYesCallBack()
    {
        GameMsg_C2S_StudioRenew msg = new GameMsg_C2S_StudioRenew();
        MainLogic.SendMsg(msg);
    }
    /// <summary>
    /// 打开商城按钮点击事件
    /// </summary>
    private void OnOpenMallClickEvent()
    {
        StudioData.ResetMulitCamera();
        UIMgr.ShowUISync(UIFlag.UI_Mall,UIID,UIID);
    }
    /// <summary>
    /// 邀请按钮点击事件
    /// </summary>
    private void OnInviteClickEvent()
    {
        // Stops when the room already holds exactly the theme's maximum. A lover studio offers
        // only the partner, and only with state 0; if the partner is absent or has another state,
        // the list is not reset and the panel opens with whatever it held before. Other types
        // offer every friend with state 0 who is not already in the room.
        CStudioThemeInfo theme = StaticData.StudioInfoMgr.GetThemeInfoByID((uint)StudioData.m_StudioType);
        if (theme == null) return;
        int playerCount = StudioData.GetStudioPlayers().Count;
        if (playerCount == theme.m_MaxPlayerCount)
        {
            TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent("Stuido_InviteeMaxPlayer"), null);
            return;
        }
        List<FriendInfo> friends = new List<FriendInfo>();
        if (StudioData.m_StudioType == StudioType.Lover)
        {
            if (!CoupleData.m_HasCouple)
            {
                TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent("Studio_NoCouple"), null);
                return;
            }
            FriendInfo friend = FriendData.GetFriend(CoupleData.m_MyCoupleInfo.m_CoupleRoleId);
            if (friend != null && friend.m_State == 0)
            {
                friends.Add(friend);
                m_InviteCtrl.ResetInviteFriendList(friends, InviteeType.Studio);
            }
        }
        else
        {
            foreach (FriendInfo friend in FriendData.m_FriendList)
            {
                if (friend.m_State == 0 && StudioData.GetStudioPlayer(friend.m_nRoleID) == null)
                {
                    friends.Add(friend);
                }
            }
            m_InviteCtrl.ResetInviteFriendList(friends, InviteeType.Studio);
        }
        m_InviteCtrl.gameObject.SetActive(true);
        m_InviteCtrl.InitInvite();
    }

    /// <summary>
    /// 设置剩余时间
    /// </summary>
    private void SetRemaindTime(float times)
    {
        // Splits seconds into hours, minutes and seconds with two digits each: 3725 gives
        // 01:02:05. The hour part is taken modulo one day, so 90000 seconds shows 01:00:00. Zero
        // or less shows 00:00:00 and sets m_TimeUp.
        if (times > 0)
        {
            int hour = (int)(times % (3600 * 24)) / 3600;
            int minute = (int)(times % 3600) / 60;
            int second = (int)times % 60;
            m_Time.text = hour.ToString("D2") + ":" + minute.ToString("D2") + ":" + second.ToString("D2");
        }
        else
        {
            m_TimeUp = true;
            m_Time.text = "00:00:00";
        }
    }


    /// <summary>
    /// 请求邀请其它玩家
    /// </summary>
    /// <param name="arr">玩家Id</param>
    private void RequestInvite(object[] arr)
    {
        // Expects a two-element array: a List<uint> of role ids, then a boxed byte invite type;
        // other element types make these casts throw.
        List<uint> rolesIds = (List<uint>)arr[0];
        byte mInviteType = (byte)arr[1];
        MainLogic.SendMsg(new GameMsg_C2S_InviteStudioPlayer() { mInviteList = rolesIds, mInviteType = mInviteType });
    }
    /// <summary>
    /// 请求踢出玩家
    /// </summary>
    /// <param name="roleId"></param>
    public void RequestKickOutPlayer(uint roleId)
    {
        // Only sends the request; the outcome arrives in OnKickOutPlayerSuc or
        // OnKickOutPlayerFail.
        MainLogic.SendMsg(new GameMsg_C2S_StudioKickOutPlayer(){ m_PlayerRoleId = roleId});
    }
    /// <summary>
    /// 群体动作按钮编辑事件
    /// </summary>
    private  void OnMultipleClickEvent()
    {
        MultiPanelMoveToggle();
    }
    /// <summary>
    /// 上下移动群体动作面板
    /// </summary>
    private void MultiPanelMoveToggle()
    {
        // Tweens the group panel over 0.5 s in local space: at y 0 (shown) it moves down to -200,
        // and anywhere else, including mid-tween, it moves back to 0.
        Hashtable moveArgs = new Hashtable();
        moveArgs.Add("time", 0.5f);
        moveArgs.Add("islocal", true);
        if (m_MultipleGroupObj.transform.localPosition.y == 0)
        {
            moveArgs.Add("position", new Vector3(0, -200, 0));
        }
        else
        {
            moveArgs.Add("position", Vector3.zero);
        }
        iTween.MoveTo(m_MultipleGroupObj, moveArgs);
    }
    /// <summary>
    /// 选中群体动作回调
    /// </summary>
    /// <param name="index"></param>
    public void OnSelectGroup(int index)
    {
        // The index is stored as a byte for the confirm callback, so the last selection before
        // confirming is the one sent. An owned action is sent at once; otherwise the improved
        // tokens held are compared with the action's cost, confirming when there are enough and
        // offering to buy the token when not.
        m_TempGroupActionID = (byte)index;
        if (StudioData.HasGroupAction((ushort)index))
        {
            OnSelectGroupYesCallback();
            return;
        }
        CStudioGroupActionInfo action = StaticData.StudioInfoMgr.GetGroupActionInfoByID((uint)index);
        CItemBase itemBase = NewPlayer.MainPlayer.RoleItem.GetItemByType((ushort)EItemID.StudioImprovedToken);
        ushort consumeCount = action.m_nConsumeItemCount;
        if (itemBase != null && itemBase.Count >= consumeCount)
        {
            TipsBoxControl.ShowYesNoTipsBox(SystemTips.GetTipsContent("Stuido_GroupActionCardTip", new string[] { string.Empty, consumeCount.ToString() }),
                              OnSelectGroupYesCallback, null);
        }
        else
        {
            string name = string.Empty;
            CItemInfo itemInfo = StaticData.ItemDataMgr.GetByID((uint)EItemID.StudioImprovedToken);
            if (itemInfo != null)
            {
                name = itemInfo.m_strName;
            }
            string strContent = SystemTips.GetTipsContent("Signin_NoReSignCard", new string[] { string.Empty, name });
            TipsBoxControl.ShowYesNoTipsBox(strContent, SystemTips.GetTipsContent("All_Buy"), OnGotoMallCart, (ushort)EItemID.StudioImprovedToken);
        }
    }
    /// <summary>
    /// 购买所需道具
    /// </summary>
    private void OnGotoMallCart(object idObj)
    {
        // Expects the boxed ushort item id passed by the buy prompts and opens the studio cart
        // with just that item.
        ushort id = (ushort)idObj;
        List<ushort> items = new List<ushort>();
        items.Add(id);
        CartControl.CallMallCart(CartControl.CartType.Studio, items);
    }
    /// <summary>
    /// 选中群体动作确认
    /// </summary>
    private void OnSelectGroupYesCallback()
    {
        // Sends the index stored by OnSelectGroup; the animation plays when ChangeMovementSuc or
        // NotifyChangeMovement arrives.
        MainLogic.SendMsg(new GameMsg_C2S_ChangeMovement() { m_bMovementID = m_TempGroupActionID });
    }

    /// <summary>
    /// Hides the UI cameras when entering preview and restores them when leaving; the flag also
    /// stops OnEndPhotoCallback from restoring them during preview.
    /// </summary>
    private void OnClickPreview()
    {
        if ( isPreview )
        {
            SetUICamera( true );
        }
        else
        {
            SetUICamera(false);
        }
        isPreview = !isPreview;
    }
    #endregion

    #region 消息回调
    /// <summary>
    /// 退出说说失败
    /// </summary>
    private void OnQuitStudioFail(GameMsgBase msg)
    {
        TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent("Studio_QuitFail"), null);
    }
    /// <summary>
    /// 关闭说说失败
    /// </summary>
    /// <param name="msg"></param>
    private void OnCloseStudioFail(GameMsgBase msg)
    {
        // Each failure handler builds its tip key from a prefix plus the enum name of the error
        // code; a code with no matching enum member gives its number as text, so the key then
        // names the number.
        GameMsg_S2C_CloseStudioFail data = msg as GameMsg_S2C_CloseStudioFail;
        CloseStudioError type = (CloseStudioError)data.m_ErrorType;
        string name = "Stuido_CloseFail_" + type.ToString();
        TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent(name), null);
    }
    /// <summary>
    /// 邀请说说玩家失败
    /// </summary>
    /// <param name="msg"></param>
    private void OnInviteStudioPlayerFail(GameMsgBase msg)
    {
        GameMsg_S2C_InviteStudioPlayerFail data = (GameMsg_S2C_InviteStudioPlayerFail)msg;
        InviteStudioError type = (InviteStudioError)data.m_ErrorType;
        string name = "Studio_InviteFail_" + type.ToString();
        TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent(name), null);
        // Unlike a success, a failure keeps the invite panel open.
        this.m_InviteCtrl.gameObject.SetActive(true);
    }
    /// <summary>
    /// 踢玩家失败
    /// </summary>
    /// <param name="msg"></param>
    private void OnKickOutPlayerFail(GameMsgBase msg)
    {
        GameMsg_S2C_StudioKickOutPlayerFail data = msg as GameMsg_S2C_StudioKickOutPlayerFail;
        KickStudioPlayerError type = (KickStudioPlayerError)data.m_ErrorType;
        string name = "Stuido_KickPlayerError_" +type.ToString();
        TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent(name), null);
    }
    /// <summary>
    /// 换幕失败
    /// </summary>
    /// <param name="msg"></param>
    private void OnChangeCurtainFail(GameMsgBase msg)
    {
        GameMsg_S2C_ChangeCurtainFail data = msg as GameMsg_S2C_ChangeCurtainFail;
        ChangeStudioBGError type = (ChangeStudioBGError)data.m_ErrorType;
        string name = "Studio_ChangeCurtainFail_" + type.ToString();
        TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent(name), null);
    }
    /// <summary>
    /// 改变集体动作失败
    /// </summary>
    /// <param name="msg"></param>
    private void OnChangeMovementFail(GameMsgBase msg)
    {
        GameMsg_S2C_ChangeMovementFail data = msg as GameMsg_S2C_ChangeMovementFail;
        ChangeStudioActionError type = (ChangeStudioActionError)data.m_ErrorType;
        string name = "Studio_ChangeActionFail_" + type.ToString();
        TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent(name), null);
    }
    /// <summary>
    /// 切换说说状态失败
    /// </summary>
    /// <param name="msg"></param>
    private void OnChangeStateFail(GameMsgBase msg)
    {
        GameMsg_S2C_StudioChangeStateFail data = msg as GameMsg_S2C_StudioChangeStateFail;
        ChangeStudioStateError type = (ChangeStudioStateError)data.m_ErrorType;
        string name = "Stuido_ChangeStateError_" + type.ToString();
        TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent(name), null);
    }
    /// <summary>
    /// 改变玩家角色状态失败
    /// </summary>
    /// <param name="msg"></param>
    private void OnChangePlayerStateFail(GameMsgBase msg)
    {
        GameMsg_S2C_StudioChangePlayerStateFail data = msg as GameMsg_S2C_StudioChangePlayerStateFail;
        StudioPlayerChangeStateError type = (StudioPlayerChangeStateError)data.m_ErrorType;
        string name = "Stuido_ChangePlayerStateFail_" + type.ToString();
        TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent(name), null);
    }
    /// <summary>
    /// 续费失败
    /// </summary>
    /// <param name="msg"></param>
    private void OnRenewFail(GameMsgBase msg)
    {
        GameMsg_S2C_StudioRenewFail data = msg as GameMsg_S2C_StudioRenewFail;
        RenewStudioError type = (RenewStudioError)data.m_ErrorType;
        string name = "Studio_RenewFail_" + type.ToString();
        TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent(name), null);
    }

    private void ShowScreenChatWindow()
    {
        // Refreshes the small and horn chat lists, if the chat control is set, so messages
        // received elsewhere appear on this screen.
        if (m_chatUI_HSCtrl != null)
        {
            m_chatUI_HSCtrl.smallChatRecord.RefreshSmallWindowList();
            m_chatUI_HSCtrl.hornChatRecord.RefreshHornWindowList();
        }
    }
    #endregion

    #region 新手指引相关
    private void ShowNewGuideArrow_Close()
    {
        // Run from a guide message: the close arrow appears only once the guide quest has ended
        // while the current step is still the photo step.
        if ( NewGuideData.m_GuideQuestState == (byte)NewGuideType.NewGuideEnd && NewGuideData.m_CurrentGuideStep == NewGuideStep.GuidePhoto)
        {
            GuideArrowControl.AttachGuideArrow(m_NewGuideCloseDock, GuideArrowDir.L2R);
        }
    }

    private void ShowNewGuideArrow_Photo()
    {
        // While the guide quest is unfinished at the photo step, picking a pose moves the arrow on
        // to the photo button.
        if (NewGuideData.m_GuideQuestState < (byte)NewGuideType.NewGuideEnd && NewGuideData.m_CurrentGuideStep == NewGuideStep.GuidePhoto)
        {
            GuideArrowControl.AttachGuideArrow(m_NewGuidePhotoDock, GuideArrowDir.L2R);
        }
    }
    private void ShowNewGuideArrow()
    {
        // On window show, an unfinished guide at the photo step points down at the pose button
        // first.
        if (NewGuideData.m_GuideQuestState < (byte)NewGuideType.NewGuideEnd && NewGuideData.m_CurrentGuideStep == NewGuideStep.GuidePhoto)
        {
            GuideArrowControl.AttachGuideArrow(m_NewGuidePoseDock, GuideArrowDir.T2B);
        }
    }
    private void HideNewGuideArrow()
    {
        // Uses <= so a hide also clears the close arrow shown after the guide ends, as well as the
        // pose and photo arrows.
        if (NewGuideData.m_GuideQuestState <= (byte)NewGuideType.NewGuideEnd && NewGuideData.m_CurrentGuideStep == NewGuideStep.GuidePhoto)
        {
            GuideArrowControl.DettachGuideArrow();
        }
    }
    #endregion 新手指引相关

    #region 从服务器获取玩家信息
    private void OnGetOtherPlayerInfo(GameMsgBase msg)
    {
        // Player-info replies are handed to the shared GlobalFunc handler; this window adds
        // nothing of its own.
        GlobalFunc.GetOtherPlayerInfo(msg);
    }
    #endregion
}

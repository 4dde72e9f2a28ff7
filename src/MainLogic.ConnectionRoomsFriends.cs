/*
 * Handles server messages for the session, rooms, friends, mail and chat, and runs the coroutines
 * that switch scenes. Messages reach the handlers through NetMsgMap. Each handler casts the
 * message to its concrete type and writes into static stores such as RoomData, FriendData,
 * MailData and ChatData, or shows a tip box. The session runs connect, then the pending login,
 * then role creation; that builds the main player and runs _EnterTheWorld. A disconnect tears all
 * of that down and calls ReconnectLogin. The room coroutines run on MainGame.maingame and share
 * the RoomData flags IsCreatingRoom and HasInEquip, which let a match or a quit wait for a scene
 * load or for the mall to close.
 */
using System;
using System.Collections;
using NetMsg;
using UnityEngine;

// 主游戏逻辑
public partial class MainLogic : NetMonoBehaviour
{
	private void OnProcessMsg(GameMsgBase Msg)
	{
		// NetMsgMap chooses the handler for the message type, so every On… method below is reached
		// through this call rather than directly.
		NetMsgMap.DispatchNetMsg(Msg);
	}

	// 响应Esc键
	public static void OnPressEsc()
	{
		// 360客户端游戏内不退出
		if (GlobalValue.s_Platform == Platform_Type.QH360
			|| GlobalValue.s_Platform == Platform_Type.UCWeb
			|| GlobalValue.s_Platform == Platform_Type.PPS
			|| GlobalValue.s_Platform == Platform_Type.YOUKU
			|| GlobalValue.s_Platform == Platform_Type.PPW
			|| GlobalValue.s_Platform == Platform_Type.DownJoy
			|| GlobalValue.s_Platform == Platform_Type.LENOVO)
		{
            // On these platforms Esc shows no confirmation box. The platform is sent message 4 and
            // nothing more happens here.
            GlobalFunc.SendPlatformUnityMsg(4);
			return;
		}
		// 弹出退出游戏提示框

		string szTips = SystemTips.GetTipsContent("All_EscPressed");
		// OnEscYes runs only when the player picks yes; the null leaves the no choice with no
		// callback.
		GameExitControl.ShowYesNoBox(szTips, OnEscYes, null);
	}

	// 真正结束游戏
	private static void OnEscYes()
	{
		// Every branch sends platform message 4. ALIBABA returns before Application.Quit, so on
		// that platform the activity's existGame call is the only exit step taken here. The other
		// platforms fall through to Application.Quit.
		if (GlobalValue.s_Platform == Platform_Type.UCWeb)
		{
            GlobalFunc.SendPlatformUnityMsg(4);
		}
		else if (GlobalValue.s_Platform == Platform_Type.I4399)
		{
            GlobalFunc.SendPlatformUnityMsg(4);
		}
		else if (GlobalValue.s_Platform == Platform_Type.ALIBABA)
		{
			GlobalFunc.SendPlatformUnityMsg(4);

			// The using blocks dispose the Java class and activity proxies as soon as the call
			// returns.
			using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
			{
				using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
				{
					jo.Call("existGame");
				}
			}
			return;
		}
		else if (GlobalValue.s_Platform == Platform_Type.YYGAME)
		{
			GlobalFunc.SendPlatformUnityMsg(4);

			// Same activity call as the ALIBABA branch, but with no return, so Application.Quit
			// still runs afterwards.
			using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
			{
				using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
				{
					jo.Call("existGame");
				}
			}
		}
		else if (GlobalValue.s_Platform == Platform_Type.SY37)
		{
			GlobalFunc.SendPlatformUnityMsg(4);
		}

		// 退出游戏
		Application.Quit();
	}

	// 处理断线
	private void OnDisconnect(GameMsgBase msg)
	{
		// Music, guide and dynamic font are cleared before any choice is made, so they stop even
		// while the disconnect box is still waiting for the player.
		MediaPlayerControl.StopMusic();

		// 停止引导
		ProcGuideControl.HideGuide();
		GuideArrowControl.DettachGuideArrow();

		UIFont.ClearDynamicFontImmediate();

		// 切后台的情况，在不请求登录前提下直接返回login页面
		if (MainGame.maingame.ApplicationPause)
		{
			// The flag is cleared so that the next disconnect is not taken for a pause as well.
			MainGame.maingame.ApplicationPause = false;
			OnDisconnOK();
		}
		// 如果是360平台或者UC平台，且是在游戏中，被挤下线的情况不需提示
		else if (ThirdPlatformFlag.s_bSwitchPlayer || ThirdPlatformFlag.s_bSwitchPlayer_ID)
		{
			// OnMessageLogout sets s_bSwitchPlayer before it sends the logout. The disconnect that
			// follows a role switch therefore skips the box and goes straight to the login page.
			OnDisconnOK();
		}
		else
		{
			string szTips = SystemTips.GetTipsContent("All_Disconnect");
			// Teardown waits until the player confirms the box; OnDisconnOK is its callback.
			GameExitControl.ShowYesBox(szTips, OnDisconnOK);
		}
	}

	// 处理连接
	private void OnConnected(GameMsgBase msg)
	{
		// A failed connection only shows a tip with no callback. Any pending m_LoginMsg is kept
		// for the next successful connect.
		GAMEMSG_SYSTEM_connect gmnCon = (GAMEMSG_SYSTEM_connect)msg;
		if (!gmnCon.m_bSucceed)
		{
			string szTips = SystemTips.GetTipsContent("All_ConnectFail");
			GameExitControl.ShowYesBox(szTips, null);
		}
		// 连接成功
		else
		{
			if (m_LoginMsg != null)
            {
				// The pending login is sent once and then cleared, so a later connect event does
				// not resend it. The ID-switch flag is reset at the same point.
				m_NetConn.SendMessage(m_LoginMsg);
				m_LoginMsg = null;
				ThirdPlatformFlag.s_bSwitchPlayer_ID = false;
            }
		}
	}
	
	// 执行断线
	private void OnDisconnOK()
	{
		// 先将所有对象全部删删哈哈哈
		DestroyExtraData();
		// DestroyMainPlayerData checks NewPlayer.MainPlayer itself, so it clears the role caches
		// only while a main player exists. It runs before DestroyMainPlayer here.
		DestroyMainPlayerData();
        ChatData.ClearAdminCache();
		DestroyMainPlayer();
        DestroyGuideNpc();
		UIMgr.DestoryAllUI();

		// 清除新手引导
		if (CSceneBehaviour.Current != null)
		{
			// The novice teaching component sits on the current scene's object. Without a current
			// scene there is nothing to stop.
			NoviceTeachScene teachScene = CSceneBehaviour.Current.GetComponent<NoviceTeachScene>();
			if (teachScene != null)
			{
				teachScene.StopNoviceTeach();
			}
		}

		// 再重新登录准备荡起小舟
		ReconnectLogin();
	}

	// 玩家选择角色之后，发送此消息从服务器返回重新选择角色的页面
	private void OnMessageLogout()
	{
		// Set before the logout is sent. OnDisconnect reads it and skips its confirmation box for
		// the disconnect that follows.
		ThirdPlatformFlag.s_bSwitchPlayer = true;

		GameMsg_C2S_PlayerLogout msg = new GameMsg_C2S_PlayerLogout();
		SendMsg(msg);
	}

	// 创建角色完成
	private void OnCreateRole(GameMsgBase msg)
	{
		// Runs the same teardown as a disconnect, so a role entering after a switch starts from
		// empty caches and no old main player.
		UIMgr.DestoryAllUI();
		DestroyExtraData();
		DestroyMainPlayerData();
		DestroyMainPlayer();
		DestroyGuideNpc();

		UIFont.ClearDynamicFontImmediate();
		GameMsg_S2C_CreateRoleSuc bMessage = (GameMsg_S2C_CreateRoleSuc)msg;
		// The main player has to exist before _EnterTheWorld adds it to the world scene, so this
		// runs before the coroutine starts.
		_SyncExtraData(bMessage);
		// m_strPayment is split on '_'. "1001_7" gives account "1001" and server "7", and parts
		// after the second are ignored. A string without '_' leaves both ThirdData values as they
		// were.
		string[] strPaymentSplit = bMessage.m_strPayment.Split('_');
		if (strPaymentSplit.Length >= 2)
		{
			ThirdData.m_AccountId = strPaymentSplit[0];
			ThirdData.m_ServerId = strPaymentSplit[1];
		}
		// 记录上一次登陆游戏的服务器ID
		SaveLastServer(ThirdData.m_LastServerId);
		// Runs on MainGame.maingame, so the scene change continues while this handler returns.
		MainGame.maingame.StartCoroutine(_EnterTheWorld(bMessage));
	}

	private void SaveLastServer(int serverId)
	{
		// PlayerSetting.LastServerID receives the value passed in; OnCreateRole passes
		// ThirdData.m_LastServerId.
		PlayerSetting.LastServerID = serverId;
	}

	// 玩家没有建角色
	private void OnRequireRole(GameMsgBase bMsg)
	{
        //请求建专业UI的时候关掉load界面
        LoadingControl.ShowLoading(false);

		// Nothing else happens here besides hiding the loading panel: the loading advert is stored
		// for StaticData.SysMgr.
		GameMsg_S2C_RequireCreateRole bMessage = (GameMsg_S2C_RequireCreateRole)bMsg;
		StaticData.SysMgr.m_LoadingAD = bMessage.m_LoadingAD;
	}

	// 被请求为好友
	private void OnBeAskedFor(GameMsgBase msg)
	{
		GameMsg_S2C_MallMallBeAskedFor bMsg = (GameMsg_S2C_MallMallBeAskedFor)msg;
		// A request from a blacklisted role is dropped silently. Any other request is queued in
		// the message box list under UI_AskForBy, with the asker's name as its text.
		bool bInBlackList = FriendData.IsInBlackList(bMsg.nAskForRoleID);

		// 如果不在黑名单中，则进入消息列表
		if (!bInBlackList)
		{
			MsgBoxData.AddMsg(MsgBoxInfoType.Message, UIFlag.UI_AskForBy, bMsg, bMsg.strAskForRoleName);
		}
	}

	// 玩家Pt点数更新
	private void OnRefreshPt(GameMsgBase msg)
	{
		if (msg == null)
		{
			return;
		}
		// Pt, Money and Change return quietly when the message or the attributes are missing.
		// OnRefreshPtBind logs an error when the attributes are missing instead.
		GameMsg_S2C_RefreshPt bMsg = (GameMsg_S2C_RefreshPt)msg;
		if (bMsg != null)
		{
			PlayerAttr Attr = NewPlayer.MainPlayer.RoleAttr;
			if (Attr != null)
			{
				// The value from the server replaces the stored one; it is not added to it.
				Attr.Pt = bMsg.nPt;
			}
		}
	}

	// 玩家绑定Pt点数更新
	private void OnRefreshPtBind(GameMsgBase bMsg)
	{
		GameMsg_S2C_RefreshPtBind bMsgRefreshPtBind = (GameMsg_S2C_RefreshPtBind)bMsg;
		PlayerAttr Attr = NewPlayer.MainPlayer.RoleAttr;
		if (Attr != null)
		{
			Attr.PtBind = bMsgRefreshPtBind.nPtBind;
		}
		else
		{
			// The only refresh handler that reports missing attributes; the bound value is then
			// lost.
			Debug.LogError ("Refresh bind MB failed. PlayerAttr can not be null.");
		}
	}

	// 玩家Money点数更新
	private void OnRefreshMoney(GameMsgBase msg)
	{
		if (msg == null)
		{
			return;
		}
		GameMsg_S2C_RefreshMoney bMsg = (GameMsg_S2C_RefreshMoney)msg;
		if (bMsg != null)
		{
			PlayerAttr Attr = NewPlayer.MainPlayer.RoleAttr;
			if (Attr != null)
			{
				// Overwrites the money with the server's total.
				Attr.Money = bMsg.nMoney;
			}
		}
	}

    // 玩家零钱值更新
    private void OnRefreshChange(GameMsgBase msg)
    {
        if (msg == null)
        {
            return;
        }
        GameMsg_S2C_RefreshChange bMsg = (GameMsg_S2C_RefreshChange)msg;
        if (bMsg != null)
        {
            PlayerAttr Attr = NewPlayer.MainPlayer.RoleAttr;
            if (Attr != null)
            {
                // Overwrites the change with the server's total.
                Attr.Change = bMsg.nChange;
            }
        }
    }


	// 创建房间
	private void OnCreateRoom(GameMsgBase msg)
	{
		GameMsg_S2C_CreateRoomSuc bMessage = (GameMsg_S2C_CreateRoomSuc)msg;
		// The room info is stored before the scene switch starts, because the room window that
		// SwitchToRoom opens reads RoomData.
		RoomData.Serialize(bMessage.m_RoomInfo);
		MainGame.maingame.StartCoroutine(SwitchToRoom());
	}

    // 进入直播大厅消息
    private void OnEnterLiveLobbyRes(GameMsgBase msg)
    {
        GameMsg_S2C_EnterLiveLobbyRes mMessage = msg as GameMsg_S2C_EnterLiveLobbyRes;
        // Only the male and female default cloth of the live lobby are stored; no scene is loaded.
        RoomData.UpdateDefaultCloth(mMessage.m_MaleDefaultCloth, mMessage.m_FemaleDefaultCloth);
    }

    // 创建直播间成功
    private void OnCreateLiveRoomSuc(GameMsgBase msg)
    {
        GameMsg_S2C_CreateLiveRoomSuc mInfoMsg = (GameMsg_S2C_CreateLiveRoomSuc)msg;
        // Stored with the live-room serializer before SwitchToLiveRoom loads the LiveRoom scene.
        RoomData.SerializeLiveRoom(mInfoMsg.m_RoomInfo);
        MainGame.maingame.StartCoroutine(SwitchToLiveRoom());
    }

	// 进入房间成功
	private void OnAutoMatch(GameMsgBase msg)
	{
		GameMsg_S2C_PrepareMatch bMessage = (GameMsg_S2C_PrepareMatch)msg;
		// The room is filled and prepared in one message. PrepareRoom gets true here and false in
		// OnPrepareRoom. The lobby's LobbyToMatch coroutine follows rather than RoomToMatch.
		RoomData.Serialize(bMessage.m_RoomInfo);
		RoomData.PrepareRoom(
			true,
            bMessage.m_nPlayScene,
            bMessage.m_nPlayMusic,
            (SongMode)bMessage.m_nPlayMode,
            (SongLevel)bMessage.m_nPlayLevel,
            bMessage.m_strCheckKey);
		// m_szStage is handed on to the lobby control, which drives the switch to the match.
		MainGame.maingame.StartCoroutine(LobbyUI_Ctrl.lobbycontrol.LobbyToMatch(bMessage.m_szStage));
	}

	// 退出房间
	private void OnQuitRoom(GameMsgBase msg)
	{
		GameMsg_S2C_QuitRoomSuc bMessage = (GameMsg_S2C_QuitRoomSuc)msg;
		// The quit type, target and kicker are cast from the message's raw values. QuitFromRoom
		// decides whether the room is left now or only flagged.
		MainGame.maingame.StartCoroutine(QuitFromRoom((RoomQuitType)bMessage.m_nQuitType, (RoomQuitTo)bMessage.m_nQuitTo, bMessage.m_nRoleIDKicked));

		// 退出Vip进入房间的效果
		NewPlayer.MainPlayer.UnloadVIPEnterRoomEffect();
	}

	// 准备游戏，进入匹配场景
	private void OnPrepareRoom(GameMsgBase msg)
	{
		// Progress is reported to the room at 0 before preparing, 5 after, and 10 inside
		// RoomToMatch once the room players exist.
		RequestProgressMsg(0);
		GameMsg_S2C_PrepareRoom bMessage = (GameMsg_S2C_PrepareRoom)msg;
		RoomData.PrepareRoom(
            false,
			bMessage.m_nScene,
            bMessage.m_nMusic,
            (SongMode)bMessage.m_nMode,
            (SongLevel)bMessage.m_nLevel,
			bMessage.m_strCheckKey);
		RequestProgressMsg(5);
		// m_CountDownTime goes into RoomData.CountDownTime when RoomToMatch starts.
		MainGame.maingame.StartCoroutine(RoomToMatch(bMessage.m_szStage, bMessage.m_CountDownTime));
	}

    // 开始游戏
    private void OnStartRoom(GameMsgBase msg)
    {
        // State is set to Start before RoomStart, so the start logic already sees the dancers as
        // started.
        RoomData.SyncState(RoleRoomType.Dancer, RoleRoomState.Start);
        RoomData.RoomStart();
    }

	// 结束游戏
	private void OnEndRoom(GameMsgBase msg)
	{
		// Every per-dancer array, the team marks and the heart-beat marks are synced first.
		// RoomEnd is called last, so the end logic works on the final results.
		GameMsg_S2C_EndRoomSuc bMessage = (GameMsg_S2C_EndRoomSuc)msg;
        RoomData.SyncState(RoleRoomType.Dancer, RoleRoomState.End);
        RoomData.SyncMark(RoleRoomType.Dancer,
                          bMessage.m_szDancerPlace, bMessage.m_szDancerGrade, bMessage.m_szDancerMark,
                          bMessage.m_szDancerExp, bMessage.m_szDancerPerfect, bMessage.m_szDancerCool,
						  bMessage.m_szDancerGood, bMessage.m_szDancerBad, bMessage.m_szDancerMiss,
						  bMessage.m_szDancerSpecial);
        // Team marks are synced after the individual marks and before the heart-beat marks.
        RoomData.SyncTeamMark(bMessage.m_szDanceTeamMark);
		// 同步玩家被激活
		RoomData.SyncHeartBeatMark(bMessage.m_HeartBeatMarkInfo);
        RoomData.RoomEnd();
	}

    // 有玩家进入
    private void OnEnterPlayer(GameMsgBase msg)
    {
        GameMsg_S2C_EnterPlayer bMessage = (GameMsg_S2C_EnterPlayer)msg;
        // RoomData.EnterPlayer also serves the live-room dancer and audience handlers further
        // down.
        RoomData.EnterPlayer(bMessage.m_PlayerInfo);
    }

    // 有玩家退出
    private void OnQuitPlayer(GameMsgBase msg)
    {
        GameMsg_S2C_QuitPlayer bMessage = (GameMsg_S2C_QuitPlayer)msg;
        RoomData.QuitPlayer((RoleRoomType)bMessage.m_nRoleRoomType, bMessage.m_nRoleRoomPos);
        // A zero host type means the host did not change. Any other value names the seat of the
        // new host, along with its state and the room password.
        if (bMessage.m_nHostRoomType != 0)
        {
            RoomData.ReassignHost((RoleRoomType)bMessage.m_nHostRoomType, bMessage.m_nHostRoomPos, 
                (RoleRoomState)bMessage.m_nHostRoomState, bMessage.m_strRoomPwd);
        }
    }

	// 多重玩家退出
	private void OnQuitMany(GameMsgBase msg)
	{
		GameMsg_S2C_QuitMany bMessage = (GameMsg_S2C_QuitMany)msg;
		// Every position in the list is removed under the same room type. The host is then
		// reassigned once at most.
		for (int i = 0; i < bMessage.m_lstRoleRoomPos.Count; i++)
		{
			RoomData.QuitPlayer((RoleRoomType)bMessage.m_nRoleRoomType, bMessage.m_lstRoleRoomPos[i]);
		}

		if (bMessage.m_nHostRoomType != 0)
		{
			RoomData.ReassignHost((RoleRoomType)bMessage.m_nHostRoomType, bMessage.m_nHostRoomPos, 
			                      (RoleRoomState)bMessage.m_nHostRoomState, bMessage.m_strRoomPwd);
		}
	}

    // 修改房间信息
    private void OnChangeRoomInfo(GameMsgBase msg)
    {
        GameMsg_S2C_ChangeRoomInfoSuc bMessage = (GameMsg_S2C_ChangeRoomInfoSuc)msg;
        // Name, password and the has-password flag are replaced together.
        RoomData.ChangeInfo(bMessage.m_strRoomName, bMessage.m_strRoomPwd, bMessage.m_bHasPwd);
    }

    // 修改房间曲目
    private void OnChangeMusicInfo(GameMsgBase msg)
    {
        GameMsg_S2C_ChangeMusicInfoSuc bMessage = (GameMsg_S2C_ChangeMusicInfoSuc)msg;
        // Scene, music, mode and level arrive together and are cast to the song enums.
        RoomData.ChangeChoosedMusic(bMessage.m_nScene, bMessage.m_nMusic, 
                                    (SongMode)bMessage.m_nMode, (SongLevel)bMessage.m_nLevel);
    }

    // 修改上麦信息
    private void OnChangeRoleType(GameMsgBase msg)
    {
        GameMsg_S2C_ChangeRoleRoomTypeSuc bMessage = (GameMsg_S2C_ChangeRoleRoomTypeSuc)msg;
        // Moves a player from the source seat type and position to the destination, setting room
        // state and team colour at the same time.
        RoomData.ChangeType((RoleRoomType)bMessage.m_nSrcRoleRoomType, bMessage.m_nSrcRoleRoomPos,
                            (RoleRoomType)bMessage.m_nDesRoleRoomType, bMessage.m_nDesRoleRoomPos,
                            (RoleRoomState)bMessage.m_nRoleRoomState, (RoomTeamColor)bMessage.m_nRoleTeamColor);
    }

    // 修改玩家准备状态
    private void OnChangeRoleState(GameMsgBase msg)
    {
        GameMsg_S2C_ChangeRoleRoomStateSuc bMessage = (GameMsg_S2C_ChangeRoleRoomStateSuc)msg;
        RoomData.ChangeState((RoleRoomType)bMessage.m_nRoleRoomType, bMessage.m_nRoleRoomPos, (RoleRoomState)bMessage.m_nRoleRoomState);
    }

    // 玩家空闲状态改变
    private void OnChangeRoomPosState(GameMsgBase msg)
    {
        GameMsg_S2C_ChangeRoomPosStateSuc bMessage = (GameMsg_S2C_ChangeRoomPosStateSuc)msg;
        // The raw room position state is cast to RoomPosState for the given seat.
        RoomData.ChangeRoomPosState((RoleRoomType)bMessage.m_nRoleRoomType, bMessage.m_nRoleRoomPos, (RoomPosState)bMessage.m_nRoomPosState);
    }

    // 设置房主成功
    private void OnSetHostSuc(GameMsgBase msg)
    {
        GameMsg_S2C_PromoteRoomOwnerSuc bMessage = (GameMsg_S2C_PromoteRoomOwnerSuc)msg;
        // Both the new and the old host type have to be nonzero; otherwise the message changes
        // nothing. The new host is set before the old one is dismissed.
        if (bMessage.m_nNewHostType != 0 && bMessage.m_nOldHostType != 0)
        {
            RoomData.ReassignHost((RoleRoomType)bMessage.m_nNewHostType, bMessage.m_nNewHostPos, 
                (RoleRoomState)bMessage.m_nNewHostState, bMessage.m_strRoomPwd);
            RoomData.DismissOldHost((RoleRoomType)bMessage.m_nOldHostType, bMessage.m_nOldHostPos, 
                (RoleRoomState)bMessage.m_nOldHostState);
        }
    }

    // 收到换线响应
    private void OnGetSwitchLineRes(GameMsgBase pMsgBase)
    {
        GameMsg_S2C_SwitchLineRes bMessage = (GameMsg_S2C_SwitchLineRes)pMsgBase;
        // A missing message or result 0 shows nothing. Results 1, 2 and 3 have their own tips, and
        // any other value shows the generic error.
        if (bMessage == null || bMessage.m_Res == 0)
            return;

        if (bMessage.m_Res == 1)
        {
            // 线路不存在
            TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent("SwitchLine_NoExist"), null);
        }
        else if (bMessage.m_Res == 2)
        {
            // 目标线路已满
            TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent("SwitchLine_Full"), null);
        }
        else if (bMessage.m_Res == 3)
        {
            // 当前包体是游戏厅包体，而目标线路是体验厅
            if (GlobalValue.s_PackageType == Package_Type.New)
            {
                // Only a Package_Type.New client is offered a yes/no box; yes calls
                // OnSwitchLineCallback, which opens the package download. Other package types get
                // an OK tip only.
                TipsBoxControl.ShowYesNoTipsBox(SystemTips.GetTipsContent("UpdateResource_NewToNormal", new string[] {
                    string.Empty, GlobalValue.PackageSize
                }), OnSwitchLineCallback, null);
            }
            // 当前包体是体验厅包体，而目标线路是游戏厅
            else
            {
                TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent("UpdateResource_NormalToNew"), null);
            }
        }
        else
        {
            // 换线出错
            TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent("SwitchLine_Error"), null);
        }
    }

    // 切换线路回调
    private void OnSwitchLineCallback()
    {
        // Also used as the OK callback in OnUpgradeInstanller.
        GlobalFunc.ShowDownloadPackage();
    }

    // 团队舞模式开关成功
    private void OnSwitchRoomTeamModeSuc(GameMsgBase msg)
    {
        GameMsg_S2C_SwitchRoomTeamModeSuc msgSwitchRoomTeamModeSuc = msg as GameMsg_S2C_SwitchRoomTeamModeSuc;
        // m_TeamType is cast straight to RoomDanceMode.
        RoomData.SetDanceMode((RoomDanceMode)msgSwitchRoomTeamModeSuc.m_TeamType);
    }

    // 加入红蓝队成功
    private void OnJoinRoomTeamSuc(GameMsgBase msg)
    {
        GameMsg_S2C_JoinRoomTeamSuc msgJoinRoomTeamSuc = msg as GameMsg_S2C_JoinRoomTeamSuc;
        // The team colour belongs to the local player, found through RoomData.Me, since the
        // message carries no role ID.
        RoomData.SetRoomPlayerTeamInfo(RoomData.Me.RoleID, (RoomTeamColor)msgJoinRoomTeamSuc.m_TeamType);
    }

    // 玩家房间队伍信息
    private void OnUpdateRoleRoomTeamInfo(GameMsgBase msg)
    {
        GameMsg_S2C_UpdateRoleRoomTeamInfo msgUpdateRoleTeamInfo = msg as GameMsg_S2C_UpdateRoleRoomTeamInfo;
        // Sets the team colour for the role named in the message, which may be any player in the
        // room.
        RoomData.SetRoomPlayerTeamInfo(msgUpdateRoleTeamInfo.m_RoleTeamInfo.m_nRoleID, 
                                        (RoomTeamColor)msgUpdateRoleTeamInfo.m_RoleTeamInfo.m_eRoomTeamColor);
    }

    // 更新在房间内玩家的队伍信息表
    private void OnUpdateWholeRoomTeamInfo(GameMsgBase msg)
    {
        GameMsg_S2C_UpdateWholeRoomTeamInfo msgUpdateWholeRoomTeamInfo = msg as GameMsg_S2C_UpdateWholeRoomTeamInfo;
        // The dance mode is set before the table is applied.
        RoomData.SetDanceMode((RoomDanceMode)msgUpdateWholeRoomTeamInfo.m_RoomDanceMode);
        RoomData.UpdateWholeRoomTeamInfo(msgUpdateWholeRoomTeamInfo.m_ListRoleRoomTeamInfo);
    }

	//心跳包请求
	private void OnHeartBeatRequest(GameMsgBase msg)
	{
		// Every heartbeat request gets an immediate empty response, and no state is kept.
		GameMsg_HeartBeatResponse response = new GameMsg_HeartBeatResponse();
		SendMsg(response);
	}

    // 我方接受别人的好友邀请成功
    private void OnAcceptFriendSuc(GameMsgBase pMsg)
    {
        GameMsg_S2C_AcceptApplicationSuc bMsg = (GameMsg_S2C_AcceptApplicationSuc)pMsg;
        FriendMsgInfo tFriendInfo = bMsg.m_FriendInfo;

        // IDs of 0 or less are rejected and logged. A valid role is added to the friend list and
        // taken off the black list, so a blacklisted role that becomes a friend leaves that list.
        if (tFriendInfo.m_nRoleID > 0)
        {
            FriendInfo tInfo = new FriendInfo();
            tInfo.SetFriendMsgInfo(tFriendInfo);
            FriendData.AddFriendList(tInfo);
            FriendData.RemoveFromBlackList(tFriendInfo.m_nRoleID);
            string tmpStr = SystemTips.GetTipsContent("Fri_AddFriendSuc", new string[] {
                string.Empty, FriendData.GetFriendDisplayName(tFriendInfo.m_nRoleID, tFriendInfo.m_strName)
            });
            // The message goes to the system chat channel, using the name from
            // GetFriendDisplayName.
            AddChatHint(ChatChannel.System, tmpStr);

            // Broadcasts the new friend count to "QuestFriend" listeners, and a missing listener
            // is allowed. The count is cast to ushort.
            Messenger<ushort>.Broadcast("QuestFriend", (ushort)FriendData.m_FriendList.Count, MessengerMode.DONT_REQUIRE_LISTENER);
        }
        else
        {
            Debug.LogError("Friend Role id can not be negative number.");
        }
    }

    // 接受别人的好友邀请失败
    private void OnAcceptFriendFail(GameMsgBase pMsg)
    {
        GameMsg_S2C_AcceptApplicationFail bMsg = (GameMsg_S2C_AcceptApplicationFail)pMsg;

        // m_strError is used as a tips key, so the server chooses which text is shown.
        TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent(bMsg.m_strError), null);
    }

    // 通知对方已经被接受
    private void OnNotityHasBeenAcceptedMsg(GameMsgBase pMsg)
    {
        GameMsg_S2C_NotifyHasBeenAccepted bMsg = (GameMsg_S2C_NotifyHasBeenAccepted)pMsg;
        FriendMsgInfo tFriendInfo = bMsg.m_FriendInfo;
        // The same steps as OnAcceptFriendSuc, for the side whose request was accepted. An ID of 0
        // or less is dropped without a log.
        if (tFriendInfo.m_nRoleID > 0)
        {
            FriendInfo tInfo = new FriendInfo();
            tInfo.SetFriendMsgInfo(tFriendInfo);
            FriendData.AddFriendList(tInfo);
            FriendData.RemoveFromBlackList(tFriendInfo.m_nRoleID);
            string tmpStr = SystemTips.GetTipsContent("Fri_AddFriendSuc", new string[] {
                string.Empty, FriendData.GetFriendDisplayName(tFriendInfo.m_nRoleID, tFriendInfo.m_strName)
            });
            AddChatHint(ChatChannel.System, tmpStr);

            Messenger<ushort>.Broadcast("QuestFriend", (ushort)FriendData.m_FriendList.Count, MessengerMode.DONT_REQUIRE_LISTENER);
        }
    }

    // 黑名单添加成功
    private void OnBlackListAddSucc(GameMsgBase pMsg)
    {
        GameMsg_S2C_AddBlackListSuc bMsg = (GameMsg_S2C_AddBlackListSuc)pMsg;
        FriendMsgInfo tFriendInfo = bMsg.m_FriendInfo;
        FriendInfo tFriend = new FriendInfo();
        // The entry is built from the message whatever lists the role is in now.
        tFriend.SetFriendMsgInfo(tFriendInfo);

        // Both branches add the role to the black list. Only a current friend is also removed from
        // the friend list, which moves the role from one list to the other.
        if (FriendData.IsInFriendList(tFriendInfo.m_nRoleID))
        {
            FriendData.AddBlackList(tFriend);
            FriendData.RemoveFromFriendList(tFriendInfo.m_nRoleID);
        }
        else
        {
            FriendData.AddBlackList(tFriend);
        }

        // The name shown comes from GetFriendDisplayName on the entry just built.
        string tmpStr = SystemTips.GetTipsContent("Fri_AddBlakListSuc", new string[] {
            string.Empty, FriendData.GetFriendDisplayName(tFriend)
        });

        AddChatHint(ChatChannel.System, tmpStr);
    }

    // 添加黑名单失败
    private void OnBlackListAddFail(GameMsgBase pMsg)
    {
        GameMsg_S2C_AddBlackListFail bMsg = (GameMsg_S2C_AddBlackListFail)pMsg;

        TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent(bMsg.m_strError), null);
    }

    // 黑名单移除好友成功
    private void OnBlackFriendRemoveSuc(GameMsgBase pMsg)
    {
        GameMsg_S2C_RemoveBlackListSuc bMsg = (GameMsg_S2C_RemoveBlackListSuc)pMsg;

        // RemoveFromBlackList returns the removed entry. null means the role was not listed, and
        // then no chat hint is shown.
        FriendInfo info = FriendData.RemoveFromBlackList(bMsg.m_nRoleId);
        if (info != null)
        {
            //从黑名單中移除 。。。
            string tmpStr = SystemTips.GetTipsContent("Fri_RemoveBlackSuc", new string[] {
                string.Empty, info.m_strRoleName
            });

            AddChatHint(ChatChannel.System, tmpStr);
        }
    }

    // 黑名单移除好友失败
    private void OnBlackFriendRemoveFail(GameMsgBase pMsg)
    {
        GameMsg_S2C_RemoveBlackListFail bMsg = (GameMsg_S2C_RemoveBlackListFail)pMsg;

        TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent(bMsg.m_strError), null);
    }


    // 更新好友信息
    private void OnUpdateFriendInfo(GameMsgBase pMsg)
    {
        GameMsg_S2C_UpdateFriendInfo bMsg = (GameMsg_S2C_UpdateFriendInfo)pMsg;
        FriendMsgOnlineInfo tMsg = bMsg.m_FriendInfo;

        FriendInfo info = new FriendInfo();
        // Fresh online data replaces the stored friend entry through UpdateFriendList.
        info.SetFriendMsgInfo(tMsg);
        //更新好友信息
        FriendData.UpdateFriendList(info);

    }

    // 移除好友成功
    private void OnFriendRemoveSuc(GameMsgBase pMsg)
    {
        GameMsg_S2C_RemoveFriendSuc bMsg = (GameMsg_S2C_RemoveFriendSuc)pMsg;


        // As with the black list, the hint appears only when an entry was actually removed.
        FriendInfo info = FriendData.RemoveFromFriendList(bMsg.m_nRoleId);
        if (info != null)
        {
            //好友移除 。。。
            string tmpStr = SystemTips.GetTipsContent("Fri_RemoveFriendSuc", new string[] {
                string.Empty, info.m_strRoleName
            });

            AddChatHint(ChatChannel.System, tmpStr);
        }
    }

    // 移除好友失败
    private void OnFriendRemoveFail(GameMsgBase pMsg)
    {
        GameMsg_S2C_RemoveFriendFail bMsg = (GameMsg_S2C_RemoveFriendFail)pMsg;


        TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent(bMsg.m_strError), null);
    }

    // 好友申请结果
    private void OnFriendApplicationResult(GameMsgBase pMsg)
    {
        GameMsg_S2C_FriendApplication bMsg = (GameMsg_S2C_FriendApplication)pMsg;

        // The friend info is copied field by field into the data the accept window reads,
        // including m_bInsertMsgBox from the message itself.
        FriendUIAcceptData tData = new FriendUIAcceptData();
        tData.m_nRoleId = bMsg.m_FriendInfo.m_nRoleID;
        tData.m_strRoleName = bMsg.m_FriendInfo.m_strName;
        tData.m_CallBy = bMsg.m_FriendInfo.m_bCallBy;
        tData.m_CallTo = bMsg.m_FriendInfo.m_bCallTo;
        tData.m_bIsVIP = bMsg.m_FriendInfo.m_bIsVIP;
        tData.m_nVIPLevel = bMsg.m_FriendInfo.m_nVIPLevel;
        tData.m_bInsertMsgBox = bMsg.m_bInsertMsgBox;
        // The request is queued in the message box list under UI_Friend_Accept, labelled with the
        // display name.
        MsgBoxData.AddMsg(MsgBoxInfoType.Message, UIFlag.UI_Friend_Accept,
            tData, FriendData.GetFriendDisplayName(bMsg.m_FriendInfo.m_nRoleID, bMsg.m_FriendInfo.m_strName));
        
    }

    // 拒绝好友邀请成功
    private void OnFriendRefuseSucc(GameMsgBase pMsgBase)
    {
    }

    // 拒绝好友邀请失败
    private void OnFriendRefuseFail(GameMsgBase pMsg)
    {
        GameMsg_S2C_RefuseApplicaionFail bMsg = (GameMsg_S2C_RefuseApplicaionFail)pMsg;

        TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent(bMsg.m_strError), null);
    }

    // 获取好友信息成功
    private void GetFriendOnLineInfoResult(GameMsgBase msg)
    {
        GameMsg_S2C_GetFrindInfoListResult pMsg = (GameMsg_S2C_GetFrindInfoListResult)msg;

        // Each online record is added with AddFriendList. Whether a repeat replaces or duplicates
        // an entry is up to FriendData.
        foreach (FriendMsgOnlineInfo tInfo in pMsg.m_FriendList)
        {
            FriendInfo friend = new FriendInfo();
            friend.SetFriendMsgInfo(tInfo);
            FriendData.AddFriendList(friend);
        }
    }

    // 发送好友邀请成功
    private void OnSendFriendApplySuc(GameMsgBase msg)
    {
        GameMsg_S2C_SendFriendApplySuc bMessage = (GameMsg_S2C_SendFriendApplySuc)msg;
        // Only a chat hint is shown on success; no list changes here.
        string tmpStr = SystemTips.GetTipsContent("Fri_ApplySuc", new string[] { string.Empty, bMessage.m_strName });
        AddChatHint(ChatChannel.System, tmpStr);
    }

    // 发送好友邀请失败
    private void OnSendFriendApplyFail(GameMsgBase msg)
    {
        GameMsg_S2C_SendFriendApplyFail bMessage = (GameMsg_S2C_SendFriendApplyFail)msg;

        // Failure text comes from the tips key the server sends.
        TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent(bMessage.m_strError), null);
    }

    // 添加黑名单好友失败
    private void OnBlackFriendAddFail(GameMsgBase pMsg)
    {
        GameMsg_S2C_AddBlackFriendFail bMsg = (GameMsg_S2C_AddBlackFriendFail)pMsg;

        // m_strError is looked up as a tips key, as in the other failure handlers.
        TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent(bMsg.m_strError), null);
    }

    // 其他玩家移除好友
    private void OnOtherFriendRemove(GameMsgBase pMsg)
    {
        GameMsg_S2C_HasBeenRemovedFriend bMsg = (GameMsg_S2C_HasBeenRemovedFriend)pMsg;

        //局部刷新
        if (FriendData.IsInFriendList(bMsg.m_nRoleId))
        {
            FriendData.RemoveFromFriendList(bMsg.m_nRoleId);
        }
        else if (FriendData.IsInBlackList(bMsg.m_nRoleId))
        {
            FriendInfo Ptr = FriendData.GetBlackFriend(bMsg.m_nRoleId);
            Ptr.m_bRelationType = 0;
        }
    }

    // 其他玩家黑名单移除了你
    private void OnOtherBlackRemove(GameMsgBase pMsg)
    {
        GameMsg_S2C_HasBeenRemovedBlackList bMsg = (GameMsg_S2C_HasBeenRemovedBlackList)pMsg;
        //局部刷新
        if (FriendData.IsInFriendList(bMsg.m_nRoleId))
        {
            // The same handling as OnOtherFriendRemove: removed from the friend list, or marked
            // with relation type 0 on the black list.
            FriendData.RemoveFromFriendList(bMsg.m_nRoleId);
        }
        else if (FriendData.IsInBlackList(bMsg.m_nRoleId))
        {
            FriendInfo Ptr = FriendData.GetBlackFriend(bMsg.m_nRoleId);
            Ptr.m_bRelationType = 0;
        }

    }

    private void OnTempPlayerSuc(GameMsgBase pMsg)
    {
        GameMsg_S2C_GetTempListPlayerOnlineInfoSuc bMsg = (GameMsg_S2C_GetTempListPlayerOnlineInfoSuc)pMsg;
        // m_Count sets how many entries of list are read. m_nListType chooses ChatMate or
        // PlayMate, and records of any other type are built and then dropped.
        for (int i = 0; i < bMsg.m_Count; i++)
        {
            FriendMsgOnlineInfo tMsg = bMsg.list[i];
            FriendInfo info = new FriendInfo();
            info.SetFriendMsgInfo(tMsg);
            switch ((FriendTempType)bMsg.m_nListType)
            {
                case FriendTempType.ChatMate:
                    {
                        FriendData.UpdatChatMate(info);
                    }
                    break;
                case FriendTempType.PlayMate:
                    {
                        FriendData.UpdatePlayMate(info);
                    }
                    break;
            }
        } 
    }

    // 获取正式访客列表信息失败
    private void OnTempPlayerFail(GameMsgBase pMsg)
    {

    }

    // 获取黑名单在线信息成功
    private void OnGetBlackListOnLineSuc(GameMsgBase pMsg)
    {
        GameMsg_S2C_GetBlackListOnlineInfoSuc bMsg = (GameMsg_S2C_GetBlackListOnlineInfoSuc)pMsg;
        // Reads m_Count entries and refreshes each blacklisted role's online data through
        // UpdateBlackList.
        for (int i = 0; i < bMsg.m_Count; i++)
        {
            FriendMsgOnlineInfo tMsg = bMsg.list[i];
            FriendInfo info = new FriendInfo();
            info.SetFriendMsgInfo(tMsg);
            FriendData.UpdateBlackList(info);
        } 
    }

    // 获取黑名单在线信息失败
    private void OnGetBlackListOnLineFail(GameMsgBase pMsg)
    {

    }

    // 获取公告信息
    private void OnGetNewAnnounce(GameMsgBase pMsgBase)
    {
        GameMsg_S2C_UpdateAnnouncement bMessage = (GameMsg_S2C_UpdateAnnouncement)pMsgBase;
        // The whole message is handed to AnnouncementData, which reads it.
        AnnouncementData.SerializeAnnounce(bMessage);
    }

    // 获取系统消息
    private void OnGetMailBox(GameMsgBase msg)
    {
        GameMsg_S2C_GetMailBox bMessage = (GameMsg_S2C_GetMailBox)msg;

        MailInfo firstMail = bMessage.aFirstMail;
        XQHashtable mailMap = bMessage.aMailMap;

        // The first mail and the mail table are handed to MailData.Init together.
        MailData.Init(firstMail, mailMap);
    }

    // 获取单个邮件的内容
    private void OnGetMailInfo(GameMsgBase msg)
    {
        GameMsg_S2C_GetMailInfo bMessage = (GameMsg_S2C_GetMailInfo)msg;

        // Mail with no info or an ID of 0 or less is ignored; others are stored under their ID.
        if (bMessage.aMailInfo != null && bMessage.aMailInfo.m_nMailID > 0)
        {
            MailData.AddMail(bMessage.aMailInfo.m_nMailID, bMessage.aMailInfo);
        }
    }

    // 收到聊天消息
    private void OnRecvChat(GameMsgBase pMsgBase)
    {
        GameMsg_S2C_Chat bMsg = (GameMsg_S2C_Chat)pMsgBase;
        if (bMsg.m_nChannel == (byte)ChatChannel.Private)
        {
            // Incoming private chat is marked with extra type 0. OnRecvWhisper marks the player's
            // own copy with 1, so the two can be told apart in ChatData.
            bMsg.m_nExtraType = 0;
        }
        ChatData.AddChat(bMsg);
    }

    // 收到私聊消息
    private void OnRecvWhisper(GameMsgBase pMsgBase)
    {
        GameMsg_S2C_Chat_Private2Self bMessage = (GameMsg_S2C_Chat_Private2Self)pMsgBase;
        // A copy of the player's own whisper is rebuilt as a private chat. The sender is the main
        // player and the receiver is the role from the message.
        GameMsg_S2C_Chat bMsg = new GameMsg_S2C_Chat();

        //私聊時候需要將自己的私聊信息扔一份帶自己聊天缓存中
        bMsg.m_nSenderRoleID = NewPlayer.MainPlayer.RoleAttr.RoleID;
        bMsg.m_strSenderName = NewPlayer.MainPlayer.RoleAttr.RoleName;

        bMsg.m_nChannel = (byte)ChatChannel.Private;
        bMsg.m_nRecivRoleID = bMessage.m_nRoleID;
        bMsg.m_strRecivRoleName = bMessage.m_strName;
        bMsg.m_strText = bMessage.m_strTxt;
        bMsg.m_nClickSex = bMessage.m_nClickSex;
        bMsg.m_nExtraType = 1;
        bMsg.m_bIsVoice = bMessage.m_bIsVoice;
        bMsg.m_bIsVIP = bMessage.m_bIsVip;
        bMsg.m_nVIPLevel = bMessage.m_nVipLev;

        ChatData.AddChat(bMsg);
    }

    #region core
    // No message among the client's messages reports a position to the server, so the position
    // the main player last reported is kept here.
    private string m_strLocation = string.Empty;

    /// <summary>
    /// Clears the activity data of the session.
    /// </summary>
    private void DestroyExtraData()
    {
        // Clears the extra-experience and activeness caches, whether or not a main player exists.
        ExtraExpData.ClearExtraExpCache();
        ActivenessData.ClearActivenessCache();
    }

    /// <summary>
    /// Clears the data that belongs to the role in play: its quests, couple, divorce and dance
    /// group. Before any role has entered there is none.
    /// </summary>
    private void DestroyMainPlayerData()
    {
        if (NewPlayer.MainPlayer != null)
        {
            QuestData.ClearQuestCache();
            CoupleData.ClearCoupleCache();
            DivorceData.ClearDivorceData();
            MyDanceGroupData.RemoveGroupInfo();
        }
    }

    private void DestroyMainPlayer()
    {
        if (NewPlayer.MainPlayer != null)
        {
            // Only the main player object is destroyed here. Its cached data is cleared separately
            // by DestroyMainPlayerData.
            NewPlayer.MainPlayer.DestroyPlayer();
        }
    }

    /// <summary>
    /// Takes away the guide that leads the novice: the story guide and its arrow.
    /// </summary>
    private void DestroyGuideNpc()
    {
        // Both parts are also cleared in OnDisconnect before this, so calling this a second time
        // only repeats those two steps.
        ProcGuideControl.HideGuide();
        GuideArrowControl.DettachGuideArrow();
    }

    /// <summary>
    /// The role's data from the server becomes the main player's attributes, and the main player
    /// is made for it.
    /// </summary>
    private void _SyncExtraData(GameMsg_S2C_CreateRoleSuc msg)
    {
        PlayerAttr attr = new PlayerAttr();
        attr.RoleID = msg.m_nRoleID;
        attr.RoleName = msg.m_strRoleName;
        // The sex byte is compared with Sex_Type.Male, so any other value makes IsBoy false.
        attr.IsBoy = (msg.m_nSex == (byte)Sex_Type.Male);
        attr.Level = msg.m_nLevel;
        attr.IsVIP = msg.m_bIsVIP;
        attr.VIPLevel = msg.m_nVIPLevel;
        attr.Money = msg.m_nMoney;
        attr.Pt = msg.m_nPt;
        attr.PtBind = msg.m_nPtBind;
        attr.Change = msg.m_nChange;
        attr.HasFirstReCharge = msg.m_bHasFirstReCharge;
        attr.CompleteTeachGuide = msg.m_bCompleteTeachGuide;
        attr.CompleteDanceAni = msg.m_bCompleteDanceAni;
        attr.FunUnLockID = msg.m_nFunUnLockID;
        attr.TransformID = msg.m_nTransformID;
        // The line name comes from ThirdData.m_ServerName, not from the message.
        attr.CurLineName = ThirdData.m_ServerName;

        // The main player is created from the built attributes and the role's items. VIP state is
        // then copied into VIPData as well.
        NewPlayer.CreateMainPlayer(attr, msg.m_RoleItems);
        VIPData.Instance.SetVIPInfo(msg.m_bIsVIP, msg.m_nVIPLevel);
    }

    /// <summary>
    /// From the role's data to the main player in the world: the client's resources are loaded,
    /// the world scene replaces the one there was, the main player enters it and the world window
    /// opens. The loading shown since the login ends here.
    /// </summary>
    private IEnumerator _EnterTheWorld(GameMsg_S2C_CreateRoleSuc msg)
    {
        // Each inner coroutine is driven by hand. The value an inner step yields is not passed to
        // Unity, so every step waits exactly one frame.
        IEnumerator itor = SwitchingControl.ShowSwitching();
        while (itor.MoveNext())
        {
            yield return null;
        }

        itor = MainGame.LoadClientResource();
        while (itor.MoveNext())
        {
            yield return null;
        }

        // Existing windows, the guide arrow and the animations of the room, stage, guide, wedding
        // and studio scenes are cleared before the world scene loads.
        UIMgr.DestoryAllUI();
        GuideArrowControl.DettachGuideArrow();

        AnimationLoader.ClearRoomSceneAnimation();
        AnimationLoader.ClearStageSceneAnimation();
        AnimationLoader.ClearGuideSceneAnimation();
        AnimationLoader.ClearWeddingOutSceneAnimation();
        AnimationLoader.ClearStudioSceneAnimation();
        itor = SceneLoader.LoadStageScene("world_modify");
        while (itor.MoveNext())
        {
            yield return null;
        }

        // The WorldScene component is added to the loaded scene's object. PlayerEnterScene is then
        // sent with RequireReceiver, which logs an error if nothing on that object handles it.
        if (CSceneBehaviour.Current != null)
        {
            WorldScene comp = CSceneBehaviour.Current.gameObject.AddComponent<WorldScene>();
            comp.gameObject.SendMessage("PlayerEnterScene", true, SendMessageOptions.RequireReceiver);
        }

        itor = UIMgr.ShowUIAsync(UIFlag.UI_World, null);
        while (itor.MoveNext())
        {
            yield return null;
        }

        // The loading panel and the switching panel are hidden only after the world window is up.
        LoadingControl.ShowLoading(false);
        SwitchingControl.HideSwitching();
    }

    /// <summary>
    /// The main player's position as "x,y,z"; empty while there is no main player.
    /// </summary>
    private string GetMainPlayerPosition()
    {
        if (NewPlayer.MainPlayer == null)
        {
            return string.Empty;
        }
        Vector3 pos = NewPlayer.MainPlayer.transform.position;
        // The invariant culture keeps '.' as the decimal point on every locale, so (1.5, 0, -2)
        // always gives "1.5,0,-2".
        return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1},{2}", pos.x, pos.y, pos.z);
    }

    private void OnUpdateLocation(string posInfo)
    {
        // The string given is stored as it is, without being parsed.
        m_strLocation = posInfo;
    }

    // 其他玩家移动
    private void OnPlayerMoveResult(GameMsgBase msg)
    {
        GameMsg_S2C_PlayerMoveTo moveMsg = (GameMsg_S2C_PlayerMoveTo)msg;
        // The main player moves by its own input, so the server's echo of it is not applied.
        NewPlayer player = NewPlayer.GetPlayer(moveMsg.m_nRoleID);
        // Unknown role IDs are ignored as well.
        if (player != null && player != NewPlayer.MainPlayer)
        {
            player.MoveTo(new Vector3(moveMsg.m_fPosX, moveMsg.m_fPosY, moveMsg.m_fPosZ));
        }
    }

    // 其他玩家移动方式改变
    private void OnPlayerMoveTypeResult(GameMsgBase msg)
    {
        GameMsg_S2C_PlayerMoveType typeMsg = (GameMsg_S2C_PlayerMoveType)msg;
        NewPlayer player = NewPlayer.GetPlayer(typeMsg.m_nRoleID);
        if (player != null && player != NewPlayer.MainPlayer)
        {
            // As with moves, the main player keeps its own move type.
            player.PlayerMoveType = (PlayerMoveType)typeMsg.m_nMoveType;
        }
    }

    // 安装包需要升级
    private void OnUpgradeInstanller(GameMsgBase msg)
    {
        // The client is older than the server accepts: the player is sent to download the new one.
        TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent("UpgradeInstanller"), GlobalFunc.ShowDownloadPackage);
    }
    #endregion

    #region 房间与跳舞

    /// <summary>
    /// Loads the room scene and opens the room window. A match prepared meanwhile waits until
    /// RoomData.IsCreatingRoom is cleared at the end.
    /// </summary>
    public static IEnumerator SwitchToRoom()
    {
        return SwitchToRoomScene("Room", UIFlag.UI_Room);
    }

    public static IEnumerator SwitchToLiveRoom()
    {
        // Same switch as SwitchToRoom, but loading the LiveRoom scene and the live room window.
        return SwitchToRoomScene("LiveRoom", UIFlag.UI_LiveRoom);
    }

    private static IEnumerator SwitchToRoomScene(string sceneName, UIFlag flag)
    {
        // Set before any frame passes and cleared only after the room window is up. RoomToMatch
        // polls it, so a match prepared during the load waits for the room to finish.
        RoomData.IsCreatingRoom = true;
        IEnumerator itor = SwitchingControl.ShowSwitching();
        while (itor.MoveNext())
        {
            yield return null;
        }
        // Windows, the guide arrow and the guide, stage, studio and wedding animations are cleared
        // before the room scene loads.
        UIMgr.DestoryAllUI();
        GuideArrowControl.DettachGuideArrow();
        AnimationLoader.ClearGuideSceneAnimation();
        AnimationLoader.ClearStageSceneAnimation();
        AnimationLoader.ClearStudioSceneAnimation();
        AnimationLoader.ClearWeddingOutSceneAnimation();

        itor = SceneLoader.LoadStageScene(sceneName);
        while (itor.MoveNext())
        {
            yield return null;
        }
        // RoomScene is added to the loaded scene's object. Unlike _EnterTheWorld, there is no null
        // check on CSceneBehaviour.Current here.
        CSceneBehaviour.Current.gameObject.AddComponent<RoomScene>();

        itor = UIMgr.ShowUIAsync(flag, null);
        while (itor.MoveNext())
        {
            yield return null;
        }

        RoomData.IsCreatingRoom = false;
        SwitchingControl.HideSwitching();
    }

    /// <summary>
    /// From the room (or the lobby's auto match) to the dance stage, under the stage loading
    /// panel. countDownTime is the server's wait before the song starts.
    /// </summary>
    public static IEnumerator RoomToMatch(byte[] stageInfo, int countDownTime)
    {
        IEnumerator itor = null;
        MediaPlayerControl.StopMusic();
        Loading_StageCtrl.ShowStageLoading(true);
        // HasInMatch is set and HasInEquip cleared, so a quit during the match leaves at once
        // instead of waiting for the mall.
        RoomData.HasInMatch = true;
        RoomData.HasInEquip = false;
        RoomData.CountDownTime = countDownTime;
        // Waits frame by frame while a room scene is still loading.
        while (RoomData.IsCreatingRoom)
        {
            yield return null;
        }
        UIMgr.DestoryAllUI();
        // All room players are created before the match stage is loaded.
        itor = RoomData.CreateAllRoomPlayer();
        while (itor.MoveNext())
        {
            yield return null;
        }
        RequestProgressMsg(10);
        itor = UIMgr.LoadMatch(stageInfo);
        while (itor.MoveNext())
        {
            yield return null;
        }
        // The stage loading panel stays up from the start of this coroutine until the match is
        // loaded.
        Loading_StageCtrl.ShowStageLoading(false);
    }

    /// <summary>
    /// Leaves the room for the lobby, the world or the live lobby. With the mall open from the
    /// room, only HasQuit is set: the mall leaves the room when it closes.
    /// </summary>
    public static IEnumerator QuitFromRoom(RoomQuitType quitType, RoomQuitTo quitTo, uint roleIDKicked)
    {
        RoomData.QuitType = quitType;
        // While the mall is open from the room, only the quit type and HasQuit are recorded, and
        // the scene stays as it is.
        if (RoomData.HasInEquip)
        {
            RoomData.HasQuit = true;
            yield break;
        }

        BackToWorldData data = new BackToWorldData();
        // The tips text is taken before DestroyRoom, while the room data is still there.
        data.m_strTips = RoomData.QuitTips();
        // A VIP's kick shows who kicked.
        if (quitType == RoomQuitType.KickedByVIP)
        {
            // The kicker is looked up among the room's players. If the kicker is not found, data
            // keeps only the tips.
            RoomPlayer kicker = RoomData.GetPlayer(roleIDKicked);
            if (kicker != null)
            {
                data.m_nRoleID = kicker.RoleID;
                data.m_strRoleName = kicker.RoleName;
                data.m_bIsVIP = kicker.IsVIP;
                data.m_nVIPLevel = kicker.VIPLevel;
            }
        }
        RoomData.DestroyRoom();

        // Any quit target other than World or LiveLobby returns to the lobby.
        UIFlag flag = UIFlag.UI_Lobby;
        if (quitTo == RoomQuitTo.World)
        {
            flag = UIFlag.UI_World;
        }
        else if (quitTo == RoomQuitTo.LiveLobby)
        {
            flag = UIFlag.UI_LiveLobby;
        }
        // BackToWorld opens the chosen window and receives the tips and kicker data.
        IEnumerator itor = BackToWorld(flag, data);
        while (itor.MoveNext())
        {
            yield return null;
        }
    }

    /// <summary>
    /// Tells the room how far the local player's stage has loaded, in percent.
    /// </summary>
    public static void RequestProgressMsg(byte nRate)
    {
        GameMsg_C2S_LoadingStartRoomProgress msg = new GameMsg_C2S_LoadingStartRoomProgress();
        // The rate is a byte, so values above 255 cannot be sent; the callers here send 0, 5 and
        // 10.
        msg.m_nRate = nRate;
        SendMsg(msg);
    }

    // 房间颜色修改
    private void OnChangeRoomColorSuc(GameMsgBase msg)
    {
        GameMsg_S2C_ChangeRoomColor bMessage = (GameMsg_S2C_ChangeRoomColor)msg;
        RoomData.RoomColor = bMessage.m_nRoomColor;
    }

    // 结算奖励
    private void OnGetRoomEndReward(GameMsgBase msg)
    {
        GameMsg_S2C_RoomReward bMessage = (GameMsg_S2C_RoomReward)msg;
        RewardWndParam rewardParam = new RewardWndParam();
        rewardParam.m_type = RewardWndType.RoomEndReward;
        // The money reward is added as gold coin, and the item rewards list is taken from the
        // message as it is.
        rewardParam.AddMoney(Money_Type.GoldCoin, (uint)bMessage.m_nMoney);
        rewardParam.m_rewards = bMessage.m_listRewards;
        // The reward is queued as a message under UI_Reward rather than opened straight away.
        MsgBoxData.AddMsg(MsgBoxInfoType.Message, UIFlag.UI_Reward, rewardParam, rewardParam.m_str);
    }

    // 心有灵犀选择舞伴
    private void OnSetHeartBeatTeam(GameMsgBase msg)
    {
        GameMsg_S2C_SelectPartner bMessage = (GameMsg_S2C_SelectPartner)msg;
        // The partner choice for the role is stored with the team cast to HeartBeatTeam.
        RoomData.SetHeartBeatTeam(bMessage.m_nRoleID, (HeartBeatTeam)bMessage.m_nTeam);
    }

    // 心有灵犀点亮情况
    private void OnSetHeartBeatMark(GameMsgBase msg)
    {
        GameMsg_S2C_UpdateHeartBeatMark bMessage = (GameMsg_S2C_UpdateHeartBeatMark)msg;
        // The same sync that OnEndRoom runs, here as the marks light up during play.
        RoomData.SyncHeartBeatMark(bMessage.m_HeartBeatMarkInfo);
    }

    // 心有灵犀的舞伴，可加为好友
    private void OnHeartBeatMakeFriend(GameMsgBase msg)
    {
        GameMsg_S2C_HeartBeatMakeFriend bMessage = (GameMsg_S2C_HeartBeatMakeFriend)msg;
        // The partner's data is kept in RoomData for a later offer to add them as a friend.
        RoomData.HeartBeatFriend = bMessage.m_FriendData;
    }

    // 直播房间进入舞者
    private void OnLiveRoomEnterPlayer(GameMsgBase msg)
    {
        GameMsg_S2C_LiveRoomEnterPlayer bMessage = (GameMsg_S2C_LiveRoomEnterPlayer)msg;
        // Dancers and audience both go through RoomData.EnterPlayer.
        RoomData.EnterPlayer(bMessage.m_PlayerInfo);
    }

    // 直播房间进入观众
    private void OnLiveRoomEnterAudience(GameMsgBase msg)
    {
        GameMsg_S2C_LiveRoomEnterAudience bMessage = (GameMsg_S2C_LiveRoomEnterAudience)msg;
        // Shares the dancer handler's path.
        RoomData.EnterPlayer(bMessage.m_PlayerInfo);
    }

    // 退出直播房间
    private void OnQuitLiveRoom(GameMsgBase msg)
    {
        GameMsg_S2C_QuitLiveRoomSuc bMessage = (GameMsg_S2C_QuitLiveRoomSuc)msg;
        // A live room is always left for the live lobby, and no kicker ID is passed.
        MainGame.maingame.StartCoroutine(QuitFromRoom((RoomQuitType)bMessage.m_nQuitType, RoomQuitTo.LiveLobby, 0));
    }

    // 关闭直播房间
    private void OnCloseLiveRoomSuc(GameMsgBase msg)
    {
        // Closing the live room is handled as an active quit to the live lobby.
        MainGame.maingame.StartCoroutine(QuitFromRoom(RoomQuitType.Active, RoomQuitTo.LiveLobby, 0));
    }

    // 默认服装开关
    private void OnSetDefaultCloth(GameMsgBase msg)
    {
        GameMsg_S2C_SetDefaultClothStateRes bMessage = (GameMsg_S2C_SetDefaultClothStateRes)msg;
        // Only the flag is stored here.
        RoomData.UseDefaultCloth = bMessage.m_bUseDefaultCloth;
    }

    // 直播舞者上下麦
    private void OnUpdateLiveRoomDancer(GameMsgBase msg)
    {
        GameMsg_S2C_UpdateLiveRoomDancerSuc bMessage = (GameMsg_S2C_UpdateLiveRoomDancerSuc)msg;
        // The player's current seat, state and team colour are kept, and only the seat type and
        // position come from the message. A role not in the room is ignored.
        RoomPlayer player = RoomData.GetPlayer(bMessage.m_nRoleID);
        if (player != null)
        {
            RoomData.ChangeType(player.RoomType, player.RoomPos, (RoleRoomType)bMessage.m_nRoleRoomType, bMessage.m_nRoleRoomPos,
                                player.RoomState, player.TeamColor);
        }
    }

    // 投票开关
    private void OnUpdateVoteStateSuc(GameMsgBase msg)
    {
        GameMsg_S2C_OpenVoteSuc bMessage = (GameMsg_S2C_OpenVoteSuc)msg;
        RoomData.IsVoteOpen = bMessage.m_bOpen;
    }

    // 舞者得票
    private void OnDancerVoteInfo(GameMsgBase msg)
    {
        GameMsg_S2C_DancerVoteInfo bMessage = (GameMsg_S2C_DancerVoteInfo)msg;
        RoomPlayer player = RoomData.GetPlayer(bMessage.m_nRoleID);
        if (player != null)
        {
            // The count from the server replaces the stored one.
            player.VoteCount = bMessage.m_nVoteCount;
        }
    }

    // 我的海选积分
    private void OnGetMyAuditionScore(GameMsgBase msg)
    {
        GameMsg_S2C_GetMyAuditionScore bMessage = (GameMsg_S2C_GetMyAuditionScore)msg;
        // The same store as OnSyncMyAuditionScore; whichever message comes last wins.
        RoomData.MyAuditionScore = bMessage.m_nScore;
    }

    // 海选积分更新
    private void OnSyncMyAuditionScore(GameMsgBase msg)
    {
        GameMsg_S2C_SyncMyAuditionScore bMessage = (GameMsg_S2C_SyncMyAuditionScore)msg;
        // Overwrites the score that OnGetMyAuditionScore stored.
        RoomData.MyAuditionScore = bMessage.m_nScore;
    }

    // 直播大厅海选匹配成功，直接进入比赛
    private void OnLiveLobbyAutoMatch(GameMsgBase msg)
    {
        GameMsg_S2C_LiveRoomPrepareAudition bMessage = (GameMsg_S2C_LiveRoomPrepareAudition)msg;
        RoomData.Serialize(bMessage.m_RoomInfo);
        RoomData.PrepareRoom(
            true,
            bMessage.m_nPlayScene,
            bMessage.m_nPlayMusic,
            (SongMode)bMessage.m_nPlayMode,
            (SongLevel)bMessage.m_nPlayLevel,
            bMessage.m_strCheckKey);
        // The room is filled and prepared as in OnAutoMatch, but RoomToMatch runs with a countdown
        // of 0.
        MainGame.maingame.StartCoroutine(RoomToMatch(bMessage.m_szStage, 0));
    }

    #endregion
}

/*
 * Runs the client's persistent game loop. A single instance is kept across scene loads and owns
 * the server connection. Each frame it drains incoming messages to OnProcessMsg, pushes sends, and
 * ticks many shared static timers: remaining times count down and elapsed times count up by
 * Time.deltaTime. Static members reach the connection through s_MainLogic, which Awake sets, so
 * they work only after Awake has run. Coroutine helpers move the client back to the world scene or
 * to login behind the switching overlay, and other helpers add local chat lines and call Android
 * share and platform functions.
 */
using System.Collections;
using UnityEngine;

public partial class MainLogic : NetMonoBehaviour
{
    #region private member variables

    /// <summary>
    /// Set in Awake and read by every static member; it stays null until Awake runs.
    /// </summary>
    private static MainLogic s_MainLogic = null;

    /// <summary>
    /// ReConnectNet replaces this object, so any reference kept elsewhere would still point to the
    /// closed connection.
    /// </summary>
    private ServerConnect m_NetConn = new ServerConnect();

    /// <summary>
    /// Prefab that ReconnectLogin clones to rebuild the login screen.
    /// </summary>
    [SerializeField] private GameObject m_LoginUIObject;

    /// <summary>
    /// Stored by SendMsg when a message sent while disconnected starts a new connection.
    /// </summary>
    private GameMsgBase m_LoginMsg;

    private bool hasRecMallData        = false;

    private bool hasRecBlackData       = false;

    private bool hasRecMyDanceGroupData = false;

    private static TipsBoxControl.CallBKNoData xt;
    #endregion




    public static ProcGuide ProcGuideStep { get; set; }
    public static bool FirstEnterWorld { get; set; }
    public static bool FirstEnterMall { get; set; }
    public static bool FirstOpenPersonalBoard { get; set; }

    //未创建角色
    public static bool UnCreateRoleFlag { set; get; }

    /// <summary>
    /// Reports false when no connection object exists; otherwise it uses the connection's own
    /// state.
    /// </summary>
    public static bool IsConnected
    {
        get
        {
            if(s_MainLogic.m_NetConn != null)
                return s_MainLogic.m_NetConn.IsConnected;
            else
                return false;
        }
    }

    /// <summary>
    /// The static reference is set first so the static members work. The factory builder runs
    /// before the connection is initialized, and network handlers are registered last.
    /// </summary>
    void Awake()
    {
        s_MainLogic = this;

        // Keeping the object alive across scene loads keeps the single connection alive when
        // BackToWorld loads the world scene.
        DontDestroyOnLoad( gameObject );
        MsgFactoryBuilder.BuilderFactory();

        s_MainLogic.m_NetConn.InitServerConnect();

        _RegNetMsg();
    }

    /// <summary>
    /// Closes the current connection and puts a fresh, initialized one in its place. It does not
    /// connect by itself; SendMsg does that for the next message of type 257 or 268.
    /// </summary>
    public static void ReConnectNet()
    {
        if(s_MainLogic.m_NetConn != null)
        {
            s_MainLogic.m_NetConn.Close();
            s_MainLogic.m_NetConn = new ServerConnect();
            s_MainLogic.m_NetConn.InitServerConnect();
        }
    }

    /// <summary>
    /// Seconds since the last location report; it is reset to zero each time a report is sent.
    /// </summary>
    private float mUpdateLBSPosInterval;

    void Update()
    {
        // Escape acts only after MainGame reports that its required resources are loaded.
        if(Input.GetKeyDown(KeyCode.Escape) && MainGame.maingame.AlreadyInitRequiredRes)
        {
            OnPressEsc();
        }

        if(m_NetConn != null)
        {
            GameMsgBase msg = null;
            // Drains every queued incoming message within this frame, handling them in the order
            // GetMessage returns them.
            while((msg = (GameMsgBase)m_NetConn.GetMessage()) != null)
            {
                OnProcessMsg( msg );
            }
        }

        // Runs after the handlers, so anything they hand to the connection this frame is already
        // there when it tries to send.
        m_NetConn.TrySendMsg();

        //傲娇活动倒计时
        if(AllActivityData.m_OnLineTimeInfo.m_CurTimeRemain > 0)
            AllActivityData.m_OnLineTimeInfo.m_CurTimeRemain -= Time.deltaTime;

        //解散公会相关
        if(MyDanceGroupData.m_MyGroupInfo.m_nLastDismissTime < 168 * 3600)
            MyDanceGroupData.m_MyGroupInfo.m_nLastDismissTime += Time.deltaTime;

        // These two counters count up and stop growing once they reach 168 hours and 24 hours in
        // seconds. The last step can carry them slightly past the cap: at 86399.99 a step of 0.02
        // leaves 86400.01, and the counter then stays there.
        if(MyDanceGroupData.m_MyGroupInfo.m_nLastCancelDismissTime < 24 * 3600)
            MyDanceGroupData.m_MyGroupInfo.m_nLastCancelDismissTime += Time.deltaTime;

        // The wedding and studio countdowns run only while an id is set. Unlike the Christmas
        // timer below they are not clamped, so they can end slightly below zero.
        if(MyWeddingRoomData.m_WeddingRoomId > 0 && MyWeddingRoomData.m_WeddingTimeRemain > 0)
            MyWeddingRoomData.m_WeddingTimeRemain -= Time.deltaTime;
        if(StudioData.m_StudioTimeRemain > 0 && StudioData.m_StudioId > 0)
            StudioData.m_StudioTimeRemain -= Time.deltaTime;
        // Clamped to zero, so a last frame of 0.05 s starting from 0.03 leaves 0 rather than
        // -0.02.
        if(FestivalData.m_XmasActivityTime > 0)
        {
            FestivalData.m_XmasActivityTime -= Time.deltaTime;
            if(FestivalData.m_XmasActivityTime < 0)
                FestivalData.m_XmasActivityTime = 0;
        }

        // Each present amusement event adds elapsed time to m_Duration on the object stored under
        // its key; the cast expects each key to hold its matching parameter type.
        if(AmusementData.m_EventDic.ContainsKey((byte)AmusementData.EventType.MerryGoRound))
        {
            AmusementEventParam_MerryGoRound param = (AmusementEventParam_MerryGoRound)AmusementData.m_EventDic[(byte)AmusementData.EventType.MerryGoRound];
            param.m_Duration += Time.deltaTime;
        }

        if(AmusementData.m_EventDic.ContainsKey((byte)AmusementData.EventType.SwingPusher))
        {
            AmusementEventParam_PushSwing param = (AmusementEventParam_PushSwing)AmusementData.m_EventDic[(byte)AmusementData.EventType.SwingPusher];
            param.m_Duration += Time.deltaTime;
        }

        if(AmusementData.m_EventDic.ContainsKey((byte)AmusementData.EventType.Boat))
        {
            AmusementEventParam_UnderseaBoat param = (AmusementEventParam_UnderseaBoat)AmusementData.m_EventDic[(byte)AmusementData.EventType.Boat];
            param.m_Duration += Time.deltaTime;
        }

        TimeEggData.Update(Time.deltaTime);

        //星座活动已开启倒计时
        if(ConstellationLobbyData.IsOpen && ConstellationLobbyData.LeftOpenTime > 0)
        {
            ConstellationLobbyData.LeftOpenTime -= Time.deltaTime;
            // When the countdown crosses zero the activity closes, and the world scene's building
            // effect is refreshed if that scene is current.
            if(ConstellationLobbyData.LeftOpenTime < 0)
            {
                ConstellationLobbyData.LeftOpenTime = 0;
                ConstellationLobbyData.IsOpen = false;//活动结束

                if(CSceneBehaviour.Current != null)
                {
                    WorldScene comp = CSceneBehaviour.Current.gameObject.GetComponent<WorldScene>();
                    if(comp != null)
                    {
                        comp.SetConstellationBuildEffect();
                    }
                }
            }

            // Refreshed every frame while the activity is open, including the frame in which it
            // closes.
            ConstellationUI_Control control = ConstellationUI_Control.ConstellationControl;
            if(control != null)
            {
                control.ShowTime();
            }
        }

        // Location reports need both the LBS function switch and a nonzero player LBS setting;
        // with either one off, the interval counter simply pauses.
        if(StaticData.SysMgr.GetFunctionState(FunctionSwitch.LBS) && PlayerSetting.m_SomePlayerSetting.ContainsKey((byte)PlayerSetting.SettingType.SPST_LBSState) && PlayerSetting.m_SomePlayerSetting[(byte)PlayerSetting.SettingType.SPST_LBSState] != 0)
        {
            mUpdateLBSPosInterval += Time.deltaTime;
            // The test is strictly greater. With an interval of 30, the report goes out on the
            // first frame past 30 seconds, and the reset to zero drops the leftover fraction.
            if(mUpdateLBSPosInterval > StaticData.SysMgr.m_nUpdateLBSPosInterval)
            {
                mUpdateLBSPosInterval = 0.0f;
                string pos_info = GetMainPlayerPosition();
                OnUpdateLocation(pos_info);
            }
        }

        //花灯冷却倒计时
        if(LanternData.m_CrystalCountdown > 0)
        {
            LanternData.m_CrystalCountdown -= Time.deltaTime;
            if(LanternData.m_CrystalCountdown < 0)
            {
                LanternData.m_CrystalCountdown = 0;
            }
        }

        // Runs only while a room of type 2 is prepared and its first entry is pending; clearing
        // m_ConstellationFirstEnter ends this check.
        if(AmusementData.m_RoomType == 2 && AmusementData.m_ReadyPrepareRoom && AmusementData.m_ConstellationFirstEnter)//等待场景准备好,及当前场景里其他玩家都人齐才开始动画
        {
            // With more than one player, the scene animation waits until every non-null player has
            // a body created; null entries count as ready.
            if(AmusementData.m_PlayerList.Count > 1)
            {
                bool isAllPlayerReady = true;
                foreach(var item in AmusementData.m_PlayerList)
                {
                    if(item != null && !item.BodyCreated)
                    {
                        isAllPlayerReady = false;
                        break;
                    }
                }

                if(isAllPlayerReady)
                {
                    AmusementData.PlaySceneAni();
                    AmusementData.m_ConstellationFirstEnter = false;
                }
            }
            else
            {
                // When the player is alone, the wait timer counts down. On expiry it is reset to
                // 60 for the next entry, the first-entry flag is cleared, and the overlay is
                // hidden without playing the scene animation.
                AmusementData.m_ConstellationWaitPlayerTime -= Time.deltaTime;
                if(AmusementData.m_ConstellationWaitPlayerTime < 0)
                {
                    AmusementData.m_ConstellationWaitPlayerTime = 60;
                    AmusementData.m_ConstellationFirstEnter = false;
                    SwitchingControl.HideSwitching();
                }
            }
        }

        // Each remaining cooldown helper receives the frame time to advance its own timers.
        CoolDownData.Update(Time.deltaTime);

        MallSpecialData.UpdateCDTime(Time.deltaTime);

        FriendRecommendData.UpdateCDTime(Time.deltaTime);

        LuckDrawData.UpdateCDTime(Time.deltaTime);
    }



    /// <summary>
    /// Sends only over an open connection. When disconnected, a message of type 257 or 268 starts a
    /// connection to the configured server and is kept in m_LoginMsg, and any other message is
    /// dropped. Nothing happens when the connection object is null.
    /// </summary>
    public static void SendMsg(GameMsgBase msg)
    {
        if(s_MainLogic.m_NetConn != null)
        {
            if(s_MainLogic.m_NetConn.IsConnected)
            {
                s_MainLogic.m_NetConn.SendMessage(msg);
            }
            else
            {
                if(msg.getMsgType() == 257 || msg.getMsgType() == 268)
                {
                    s_MainLogic.m_NetConn.Connect(ServerSetting.ServerIP, ServerSetting.ServerPort);
                    s_MainLogic.m_LoginMsg = msg;
                }
            }
        }
    }

    /// <summary>
    /// Each nested coroutine is stepped with MoveNext and one yield per step, so the whole sequence
    /// runs inside the caller's coroutine. The order is: show the overlay, destroy the UI, clear
    /// cached scene animations, load the world scene, attach WorldScene and run its building entry,
    /// show an optional follow-up UI and any tip, then hide the overlay.
    /// </summary>
    public static IEnumerator BackToWorld(UIFlag flag, BackToWorldData data)
    {
        // An empty string means no tip is shown at the end.
        string backTips = data.m_strTips;

        IEnumerator itor_showSwitching = SwitchingControl.ShowSwitching();
        while(itor_showSwitching.MoveNext()) { yield return null; }

        UIMgr.DestoryAllUI();

        GuideArrowControl.DettachGuideArrow();

        AnimationLoader.ClearRoomSceneAnimation();
        AnimationLoader.ClearStageSceneAnimation();
        AnimationLoader.ClearGuideSceneAnimation();
        AnimationLoader.ClearWeddingOutSceneAnimation();
        AnimationLoader.ClearStudioSceneAnimation();
        IEnumerator itor_loadScene = SceneLoader.LoadStageScene("world_modify");
        while(itor_loadScene.MoveNext()) { yield return null; }

        if(CSceneBehaviour.Current != null)
        {
            WorldScene comp = CSceneBehaviour.Current.gameObject.AddComponent<WorldScene>();
            // With RequireReceiver, Unity logs an error if no component on the object handles
            // PlayerEnterScene.
            comp.gameObject.SendMessage("PlayerEnterScene", true, SendMessageOptions.RequireReceiver);

            IEnumerator itor_InBuilding = comp.InBuilding(flag);
            while(itor_InBuilding.MoveNext()) { yield return null; }

            if(data.m_SecondFlagToWorld != null)
            {
                IEnumerator itor_showUI = UIMgr.ShowUIAsync(data.m_SecondFlagToWorld.NextUIFlag, data.m_SecondFlagToWorld.ExData);
                while(itor_showUI.MoveNext()) { yield return null; }
            }
        }

        if(backTips.Length > 0)
        {
            // A positive role id turns the tip into the room-kick panel naming that player;
            // otherwise the tip key's text is shown in an OK box.
            if(0 < data.m_nRoleID)
            {
                RoomKickData dataRoomKick = new RoomKickData();
                dataRoomKick.m_nRoleID = data.m_nRoleID;
                dataRoomKick.m_strRoleName = data.m_strRoleName;
                dataRoomKick.m_bIsVIP = data.m_bIsVIP;
                dataRoomKick.m_nVIPLevel = data.m_nVIPLevel;

                IEnumerator itor = UIMgr.ShowUIAsync(UIFlag.UI_RoomKick, dataRoomKick);
                while(itor.MoveNext()) { yield return null; }
            }
            else
            {
                TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent(backTips), null);
            }
        }
        SwitchingControl.HideSwitching();
    }

    /// <summary>
    /// Does nothing when the prefab field is unset. Otherwise it destroys any object named LoginUI
    /// and names the new clone LoginUI, so a later call finds and replaces it by name.
    /// </summary>
    void ReconnectLogin()
    {
        if(s_MainLogic.m_LoginUIObject != null)
        {
            // 强制移除登录界面
            GameObject obj = GameObject.Find("LoginUI");
            if(obj != null)
            {
                GameObject.Destroy(obj);
            }

            GameObject loginObj = Instantiate(s_MainLogic.m_LoginUIObject) as GameObject;
            if(loginObj != null)
            {
                loginObj.name = "LoginUI";
                GlobalFunc.SetFont(loginObj);
            }
            else
            {
                Debug.LogError("Instantiate loginUI failed.");
            }
        }
    }

    /// <summary>
    /// The internal platform loads UI resources and shows the game's own login UI. Other platforms
    /// replace any existing UI_ThirdLogin object with a new empty object carrying
    /// ThirdLoginControl.
    /// </summary>
    public static IEnumerator PrepareLogin()
    {
        IEnumerator itor_show = SwitchingControl.ShowSwitching();
        while(itor_show.MoveNext()) { yield return null; }

        UIMgr.DestoryAllUI();

        if(GlobalValue.s_Platform == Platform_Type.Internal)
        {
            IEnumerator itor_UIRes = MainGame.LoadUIResource();
            while(itor_UIRes.MoveNext()) { yield return null; }

            IEnumerator itor_commonUIRes = MainGame.LoadCommonUI();
            while(itor_commonUIRes.MoveNext()) { yield return null; }

            IEnumerator itor = UIMgr.ShowUIAsync(UIFlag.UI_OwnLogin, null);
            while(itor.MoveNext()) { yield return null; }
        }
        else
        {
            GameObject thirdUI = GameObject.Find("UI_ThirdLogin");
            if(thirdUI != null)
            {
                GameObject.Destroy(thirdUI);
            }

            GameObject ui_go = new GameObject();
            ui_go.name = "UI_ThirdLogin";
            ui_go.AddComponent<ThirdLoginControl>();
        }

        // When the switch-player flag is set, platform message 6 is sent after the login UI is
        // prepared.
        if(ThirdPlatformFlag.s_bSwitchPlayer_ID)
        {
            GlobalFunc.SendPlatformUnityMsg(6);
        }

        SwitchingControl.HideSwitching();
    }
    /// <summary>
    /// 为聊天框架添加一条聊天信息
    /// </summary>
    public static void AddChatHint(ChatChannel nChannelID, string strContent)
    {
        // Uses the Normal type as the extra type.
        AddChatHint(nChannelID, strContent, (byte)(ChatMessageType.Normal));
    }

    /// <summary>
    /// Builds a server-style chat message locally so ChatData stores it like a received one. It
    /// then refreshes the main chat view and the small per-room windows when they exist.
    /// </summary>
    public static void AddChatHint(ChatChannel nChannelID, string strContent, byte nExtraType)
    {
        GameMsg_S2C_Chat msg = new GameMsg_S2C_Chat();
        msg.m_nChannel = (byte)nChannelID;
        msg.m_strText = strContent;
        msg.m_nExtraType = nExtraType;//目前是在副本聊天区分聊天是队伍内还是全地图的，故新增此内容，还未做处理

        ChatData.AddChat(msg);

        if(ChatUI_Ctrl.Singletion != null)
        {
            ChatUI_Ctrl.Singletion.ShowChatContent();
        }

        //服务器上只发了总的系统信息，本地增量保存创新为每种房间类型创建的小聊天框分类
        if(ChatUI_HSCtrl.m_Singletion != null)
        {
            ChatUI_HSCtrl.m_Singletion.smallChatRecord.RefreshSmallWindowList();
        }
    }

    public static void ReportProcGuideStep()
    {//第一次连接服务器时汇报剧情大状态，统计每日剧情步骤用
        GameMsg_C2S_CompleteProcGuide msg = new GameMsg_C2S_CompleteProcGuide();
        // The step is narrowed to a byte; SendMsg passes the message to the connection only while
        // connected.
        msg.m_nProcGuideStep = (byte)ProcGuideStep;

        SendMsg(msg);
    }

    /// <summary>
    /// Opens the platform's payment (platform message 2). What is paid reaches the game as the
    /// server's money refresh; here no payment answers.
    /// </summary>
    public static void RequestRecharge()
    {
        GlobalFunc.SendPlatformUnityMsg(2);
    }

    /// <summary>
    /// A null or empty path only logs a warning. The flag passed on is the given flag, an
    /// ampersand, then the pending ShareData.ExData, which is cleared so it is used once; for
    /// example, flag 0 with ExData 12 becomes 0&amp;12.
    /// </summary>
    public static void SharePhoto( string filePath, string shareContent, string platform, string shareuiFlag = "0")
    {
        if(string.IsNullOrEmpty(filePath))
        {
            Debug.LogWarning("Share other photo path is null.Please check it.");
            return;
        }

        shareuiFlag = shareuiFlag + "&";
        shareuiFlag += ShareData.ExData;
        ShareData.ExData = string.Empty;
        // The Java object is disposed when the using block ends, right after the call.
        using(AndroidJavaObject jo = new AndroidJavaObject("com.ixlefen.share.IxlefenShareWeiBoInterface"))
        {
            jo.Call("sharePhoto", filePath, shareContent, platform, shareuiFlag);
        }
    }

    /// <summary>
    /// Checks the path the same way SharePhoto does, but passes only the path and neither reads nor
    /// clears ShareData.ExData.
    /// </summary>
    public static void SharePhotoToWeixin(string filePath)
    {
        if(string.IsNullOrEmpty(filePath))
        {
            Debug.LogWarning("Share weixin photo path is null.Please check it.");
            return;
        }

        using(AndroidJavaObject jo = new AndroidJavaObject("com.ixlefen.share.IxlefenShareInterface"))
        {
            jo.Call("sharePhoto", filePath);
        }
    }
}

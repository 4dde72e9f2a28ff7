using System.IO;
using UnityEngine;
using Xunit;
using static Scene;

// The start: the first scene's object brings up the login window; the server list, a platform
// login across the network, and the login result through the role step to the world.
public class StartTests
{
    // The login button leads to the platform's login (DownJoy in data/Platform.txt), whose
    // callbacks arrive at UI_ThirdLogin.
    private static void StartLogin()
    {
        Click("LoginUI/OnClickStart");
        Scene.Frames(5);
        Assert.NotNull(GameObject.Find("UI_ThirdLogin"));
    }

    [Fact]
    public void TheSceneAloneBringsUpTheLoginWindow()
    {
        string servers = File.ReadAllText(GlobalValue.s_ConfDir + "Servers.ini");
        ServerSetting.ServerIP = null;
        Game.Start();

        Assert.Equal(Platform_Type.DownJoy, GlobalValue.s_Platform);
        Assert.Equal("GameStart", Application.loadedLevelName);
        Assert.Null(GameObject.Find("Logo"));
        Assert.Equal("Local", Label("LoginUI/m_LabelServerName"));
        Assert.Equal("Version 1.0.0", Label("LoginUI/m_LabelVersion"));
        Assert.NotNull(GameObject.Find("LoginUI/m_ClickTips"));
        Assert.Equal("127.0.0.1", ServerSetting.ServerIP);
        Assert.Equal(servers, File.ReadAllText(GlobalValue.s_ConfDir + "Servers.ini"));
        Assert.True(MainGame.maingame.AlreadyInitRequiredRes);

        // The common overlays are there, hidden until shown.
        LoadingControl.ShowLoading(true);
        Loading_StageCtrl.ShowStageLoading(true);
        Assert.NotNull(GameObject.Find("LoadingControl"));
        Assert.NotNull(GameObject.Find("Loading_StageCtrl"));
        Game.Stop();
    }

    [Fact]
    public void ChoosingAServerInTheListWritesServerSetting()
    {
        Game.Start();
        ServerSetting.ServerIP = "0.0.0.0";
        ServerSetting.ServerPort = 1;

        Assert.Null(GameObject.Find("LoginUI/m_ServerInfoCtrl"));
        Click("LoginUI/OnClickChooseServer");
        string item = "LoginUI/m_ServerInfoCtrl/m_ServerInfoList/m_ItemsGrid/m_Preb(Clone)";
        Assert.Equal("Local", Label(item + "/m_LabelServerName"));
        Assert.Equal("Free", Label(item + "/m_LabelState"));
        Assert.NotNull(GameObject.Find(item + "/m_SpriteCheck"));

        Click(item);
        Assert.Equal("127.0.0.1", ServerSetting.ServerIP);
        Assert.Equal(7750, ServerSetting.ServerPort);
        Assert.Equal(1, ThirdData.m_LastServerId);
        Assert.Equal("Local", ThirdData.m_ServerName);
        Assert.Null(GameObject.Find("LoginUI/m_ServerInfoCtrl"));
        Game.Stop();
    }

    // A callback the handler rejects (an empty token) sends nothing; a good one sends its fields.
    [Fact]
    public void APlatformCallbackSendsTheLogin()
    {
        using (ServerStandIn server = new ServerStandIn(""))
        {
            Game.Start();
            ServerSetting.ServerPort = server.Port;
            StartLogin();
            GameObject third = GameObject.Find("UI_ThirdLogin");

            third.SendMessage("OnMessageDownjoy", "p1001&&Dancer&555");
            Scene.Frames(10);
            Assert.Empty(server.Received(257));

            third.SendMessage("OnMessageDownjoy", "p1001&token-abc&Dancer&555");
            ServerStandIn.Until(() => { Scene.Frames(1); return server.Received(257).Count > 0; });
            NetReadBuffer body = server.Received(257)[0];
            Assert.Equal(2, body.GetUShort());
            Assert.Equal("p1001", body.GetPerfixString());
            Assert.Equal("token-abc", body.GetPerfixString());
            Assert.Equal("Dancer", body.GetPerfixString());
            Assert.Equal(16, body.GetUShort());
            for (int i = 0; i < 16; i++)
                body.GetByte();
            Assert.Equal("555", body.GetPerfixString());
            Assert.Equal("p1001", ThirdData.m_Puid);
            Game.Stop();
        }
    }

    // The server's answer to a login for an account without a role: the result, then the
    // requirement, which opens role creation; the created role then enters the world.
    [Fact]
    public void ALoginResultReachesTheRoleStepAndThenTheWorld()
    {
        using (ServerStandIn server = new ServerStandIn("on 257 send 258 i32:0 str:\"\"\non 257 send 1348 str:\"\""))
        {
            Game.Start();
            ServerSetting.ServerPort = server.Port;
            StartLogin();
            GameObject.Find("UI_ThirdLogin").SendMessage("OnMessageDownjoy", "p1001&token-abc&Dancer&555");
            ServerStandIn.Until(() => { Scene.Frames(1); return UIMgr.IsUIShowing(UIFlag.UI_CreateRole); });
            Scene.Frames(5);
            Assert.Null(GameObject.Find("LoginUI"));
            Assert.Null(GameObject.Find("LoadingControl"));

            Game.EnterWorld(10001, "Dancer");
            Assert.True(UIMgr.IsUIShowing(UIFlag.UI_World));
            Assert.False(UIMgr.IsUIShowing(UIFlag.UI_CreateRole));
            Assert.Equal("Dancer", NewPlayer.MainPlayer.name);
            Assert.Equal(1, PlayerSetting.LastServerID);
            Game.Stop();
        }
    }

    // The role from the server enters the world: the world scene's load drops the login window,
    // and the role's VIP reaches the title and the board.
    [Fact]
    public void TheRoleEntersTheWorldWithItsVIPAndWithoutTheLoginWindow()
    {
        using (ServerStandIn server = new ServerStandIn("on 257 send 258 i32:0 str:\"\"\non 257 send 1282 str:1001_1 u32:10001 str:Dancer " +
            "u8:2 u16:10 bool:true u16:4 u32:0 u32:0 u32:0 u32:0 bool:false bool:true bool:true u16:0 i32:0 u16:0"))
        {
            Game.Start();
            ServerSetting.ServerPort = server.Port;
            StartLogin();
            GameObject.Find("UI_ThirdLogin").SendMessage("OnMessageDownjoy", "p1001&token-abc&Dancer&555");
            ServerStandIn.Until(() => { Scene.Frames(1); return UIMgr.IsUIShowing(UIFlag.UI_World) && NewPlayer.MainPlayer.RoleStyle != null; });
            Scene.Frames(1);
            Assert.Null(GameObject.Find("LoginUI"));
            Assert.NotNull(GameObject.Find("UIRoot/UI_World/PersonalBoard_Control/m_VIPEffect"));
            Assert.Equal("VIP_4", NewPlayer.MainPlayer.RoleTitle.transform.Find("m_spriteVIP").GetComponent<UISprite>().spriteName);
            Game.Stop();
        }
    }

    // A failed login shows the server's error and gives the login button back; the retry goes
    // out on a new connection, and the first is closed.
    [Fact]
    public void AFailedLoginShowsTheErrorAndTheLoginButtonAgain()
    {
        using (ServerStandIn server = new ServerStandIn("on 257 send 258 i32:3 str:\"Bad token\""))
        {
            Game.Start();
            ServerSetting.ServerPort = server.Port;
            StartLogin();
            GameObject.Find("UI_ThirdLogin").SendMessage("OnMessageDownjoy", "p1001&token-abc&Dancer&555");
            Assert.Null(GameObject.Find("LoginUI/m_ClickTips"));

            ServerStandIn.Until(() => { Scene.Frames(1); return GameObject.Find("TipsBoxControl") != null; });
            Assert.Equal("Bad token", Label("TipsBoxControl/m_LabelContent"));
            Assert.NotNull(GameObject.Find("LoginUI/m_ClickTips"));
            Assert.False(UIMgr.IsUIShowing(UIFlag.UI_CreateRole));

            Click("TipsBoxControl/m_BtnOK");
            Click("LoginUI/OnClickStart");
            server.Received(257, 2);
            ServerStandIn.Until(() => server.Logged("client disconnected") == 1);
            Game.Stop();
        }
    }
}

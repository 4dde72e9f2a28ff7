/*
 * Runs the login screen. On Start it loads a poster texture, waits for required game resources,
 * enables the start control, then loads the server list and picks the current server. Start, QQ
 * and WeChat clicks all go through StartLogin. It blocks on a server whose state is 1; otherwise
 * it reconnects and either opens third-party login or, once a success event has arrived,
 * broadcasts that the game login should proceed. Choosing a server writes its endpoints into
 * ServerSetting and ThirdData. On the internal platform the object persists across scenes until
 * login preparation finishes and destroys it.
 */
using System.IO;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using MyJson;

public class LoginUI_Control : MonoBehaviour
{
	[SerializeField]
	private UITexture				    m_Poster;

	[SerializeField]
    private GameObject                  m_ClickTips;

    [SerializeField]
    private BoxCollider		            m_Collider;
    [SerializeField]
    private GameObject                  m_HelpButton;
    [SerializeField]
    private Camera                      m_LoginCamera;

    [SerializeField]
    private UILabel                     m_LabelServerName;
    [SerializeField]
    private UILabel                     m_LabelVersion;

    [SerializeField]
    private ServerInfoCtrl m_ServerInfoCtrl;

    [SerializeField]
    private UIImageButton               m_BtnChooseServer;

    [SerializeField]
    private GameObject                   m_TencentBtns;

    [SerializeField]
    private BoxCollider[]   m_TencentCollider;

    [SerializeField]
    private GameObject              m_Loading;

    /// <summary>
    /// Set by the "Third_LoginSuc" event and cleared when the player switches between QQ and
    /// WeChat.
    /// </summary>
    bool m_ThirdLoginSuc = false;

    CParserServerInfo m_ServerInfo;
    CParserServerInfo.ServerInfo m_CurServer;

    string m_strPoster = "splash";

    /// <summary>
    /// The first start click runs LoginUI; later clicks only broadcast "Show_ThirdLogin".
    /// </summary>
    bool m_FirstShowThird = true;

    void Awake()
    {
        // The help button is destroyed on every platform.
        Destroy(m_HelpButton);
        if (GlobalValue.s_Platform == Platform_Type.Internal)
            DontDestroyOnLoad(gameObject);
  
        m_Loading.SetActive(false);
    }


    IEnumerator Start()
    {
        // Camera depth depends on platform, 99 for internal and 80 otherwise, which sets draw
        // order against other cameras.
        if (GlobalValue.s_Platform == Platform_Type.Internal)
            m_LoginCamera.depth = 99;
        else
            m_LoginCamera.depth = 80;
        GlobalFunc.SetFont(gameObject);

        // Both listeners are removed in OnDestroy with the same delegates.
        Messenger<bool>.AddListener("Game_LoadResEnd",OnShowLoginBtn);

        Messenger.AddListener("Third_LoginSuc", OnLoginEnd);

        m_BtnChooseServer.gameObject.SetActive(false);

        // The inner iterator is stepped by hand, one MoveNext per frame. Anything it yields is
        // discarded, so each step waits exactly one frame whatever the yielded value.
        IEnumerator itor = StartReady();
        while (itor.MoveNext())
            yield return null;

    }

    void OnLoginEnd()
    {
        m_ThirdLoginSuc = true;

        OnShowLoginBtn(false);
    }

    /// <summary>
    /// Shows or hides the tap prompt and start collider together; the Tencent buttons and the
    /// choose-server button are hidden in either case.
    /// </summary>
    void OnShowLoginBtn(bool show)
    {
        m_ClickTips.SetActive(show);

        m_TencentBtns.SetActive(false);

        SetBtnCollider(show);

        if (m_ServerInfo != null)
        {
            m_BtnChooseServer.gameObject.SetActive(false);
        }

    }

    void OnHelpClickEvent()
    {
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                jo.Call("getShowChooseOptions");
            }
        }
    }
    IEnumerator StartReady()
    {
        // Controls stay off until the poster and the required resources have loaded.
        OnShowLoginBtn(false);

        IEnumerator itor = PreparePoster();
        while (itor.MoveNext())
            yield return null;

        itor = MainGame.LoadRequiredResource();
        while (itor.MoveNext())
            yield return null;

        OnShowLoginBtn(true);

        // Server info is read only after resources load, after the start control is already
        // enabled.
        InitServerInfo();

    }

    IEnumerator PreparePoster()
    {
        m_Poster.gameObject.SetActive(false);
        // Prefers the poster in s_UITextureDir; when that file is absent, the URL switches to
        // s_InUITextureWWWDir. File.Exists checks the plain path while WWW loads the matching WWW
        // path.
        string texPath = GlobalValue.s_UITextureWWWDir + m_strPoster + "." + AssetBundleType.Texture.ToString().ToLower();
        string assetPath = GlobalValue.s_UITextureDir + m_strPoster + "." + AssetBundleType.Texture.ToString().ToLower();
        if (!File.Exists(assetPath))
        {
            texPath = GlobalValue.s_InUITextureWWWDir + m_strPoster + "." + AssetBundleType.Texture.ToString().ToLower();
        }
        WWW www = null;
        using (www = new WWW(texPath))
        {
            // Polls once per frame until the download finishes.
            while (www != null && !www.isDone)
                yield return null;
            if (www != null)
            {
                if (www.error == null)
                {
                    AssetBundle assetBundle = www.assetBundle;
                    Texture tex = assetBundle.mainAsset as Texture;
                    if (null != tex)
                    {
                        m_Poster.mainTexture = tex;
                    }

                    // Unload(false) releases the bundle but keeps the texture already assigned to
                    // the poster.
                    assetBundle.Unload(false);
                    assetBundle = null;
                }
                else
                    Debug.LogError("asset load error: " + texPath + " -- " + www.error);
                www.Dispose();
                www = null;
            }
        }
		// The poster is shown even after a load error, keeping whatever texture it had.
		m_Poster.gameObject.SetActive(true);
    }

    void OnClickStart()
    {
        StartLogin();
    }

    void StartLogin()
    {
        // A server with state 1 only shows its description in a yes box, and no connection starts.
        if (m_CurServer != null && m_CurServer.m_ServerState == 1)
        {
            GameExitControl.ShowYesBox(m_CurServer.m_ServerDes, null);
        }
        else
        {
            // Reconnects before every login path below.
            MainLogic.ReConnectNet();

            if (!m_ThirdLoginSuc)
            {
                if (m_FirstShowThird)
                {
                    // On the internal platform, the start controls are hidden before the login
                    // coroutine runs.
                    if (GlobalValue.s_Platform == Platform_Type.Internal)
                        OnShowLoginBtn(false);

                    StartCoroutine(LoginUI());
                    m_FirstShowThird = false;
                }
                else
                    Messenger.Broadcast("Show_ThirdLogin");


            }
            else
            {
                // After a reported third-party success, the click goes straight to
                // "Third_LoginGame".
                Messenger.Broadcast("Third_LoginGame");
                OnShowLoginBtn(false);
            }


        }
    }

    IEnumerator LoginUI()
    {
        SetBtnCollider(false);

        if (GlobalValue.s_Platform == Platform_Type.Internal)
            m_Loading.SetActive(true);

        // Waits one frame so the loading object is active before PrepareLogin starts.
        yield return null;

        IEnumerator itor = MainLogic.PrepareLogin();
        while (itor.MoveNext())
            yield return null;

        SetBtnCollider(true);

        // Destroying here triggers OnDestroy, which removes the Messenger listeners.
        if (GlobalValue.s_Platform == Platform_Type.Internal)
            Destroy(gameObject);
    }

    void SetBtnCollider(bool active)
    {
        m_Collider.enabled = active;
        // The Tencent colliders are set disabled on every call, whatever the value of active.
        for (int i = 0; i < m_TencentCollider.Length; i++)
        {
            m_TencentCollider[i].enabled = false;
        }
    }

    void OnDestroy()
    {
        if (m_Poster != null)
        {
            m_Poster.mainTexture = null;
        }
        Messenger<bool>.RemoveListener("Game_LoadResEnd", OnShowLoginBtn);
        Messenger.RemoveListener("Third_LoginSuc", OnLoginEnd);
    }

    void InitServerInfo()
    {
        // Servers.ini is written with default entries when missing, then the server JSON is
        // parsed. Later steps all skip when parsing leaves m_ServerInfo null.
        CheckServerIni();

        GetJson();

        if (m_ServerInfo != null)
        {
            SetVersion(m_ServerInfo.Version);

            m_CurServer = GetDefaultServer();
            if (m_CurServer != null)
            {
                SetCurServer(m_CurServer.m_ServerId);
            }
        }
    }

    void SetVersion(string version)
    {
        m_LabelVersion.text = SystemTips.GetTipsContent("GameVersion", string.Empty, version);
    }

    void ShowCurrentServerName(string serverName)
    {
        m_LabelServerName.text = serverName;
    }

    public void SetCurServer(int id)
    {
        if (m_ServerInfo != null)
        {
            int count = m_ServerInfo.GetServerList().Count;

            // With more than one server the choose button is hidden; with one, its state is left
            // as is.
            if (count > 1)
                m_BtnChooseServer.gameObject.SetActive(false);

            m_CurServer = m_ServerInfo.GetServerInfoById(id);
            ShowCurrentServerName(m_CurServer.m_ServerName);
            // SaveServer writes the chosen server's IP and port, plus the upload and download
            // endpoints, into ServerSetting, and the ID and name into ThirdData.
            SaveServer();
        }
    }

    void SaveServer()
    {
        if (m_ServerInfo != null)
        {
            if (m_CurServer != null)
            {
                ServerSetting.ServerIP = m_CurServer.m_ServerIp;
                ServerSetting.ServerPort = m_CurServer.m_ServerPort;
            }

            ServerSetting.UploadIP = m_ServerInfo.UploadIPInfo.m_IP;
            ServerSetting.UploadPort = m_ServerInfo.UploadIPInfo.m_Port;

            ServerSetting.DownloadIP = m_ServerInfo.DownloadIPInfo.m_IP;
            ServerSetting.DownloadPort = m_ServerInfo.DownloadIPInfo.m_Port;

            ThirdData.m_LastServerId = m_CurServer.m_ServerId;
            ThirdData.m_ServerName = m_CurServer.m_ServerName;
        }
    }

    void CheckServerIni()
    {
        string path = GlobalValue.s_ConfDir + "Servers.ini";
        if (!File.Exists(path))
        {
            using (StreamWriter sw = new StreamWriter(path, false, GlobalFunc.GetCharsetEncoding()))
            {
                //写入文本
                sw.WriteLine("[Server]");
                sw.WriteLine("ServerIp=203.0.113.10");
                sw.WriteLine("ServerPort=7750");
                sw.WriteLine(sw.NewLine);

                sw.WriteLine("[Upload]");
                sw.WriteLine("UploadIp=upload.game-server.example");
                sw.WriteLine("UploadPort=8887");
                sw.WriteLine(sw.NewLine);

                sw.WriteLine("[Download]");
                sw.WriteLine("DownloadIp=download.game-server.example");
                sw.WriteLine("DownloadPort=8887");
                sw.Close();
            }
        }
    }

    CParserServerInfo.ServerInfo GetDefaultServer()
    {
        CParserServerInfo.ServerInfo server = null;
        int lastServerID = PlayerSetting.LastServerID;
        if (m_ServerInfo != null)
        {
            // Falls back to the first listed server when no last ID is stored or the stored ID is
            // unknown; e.g. LastServerID 0 with servers 7 and 9 picks 7.
            if (lastServerID == 0 || m_ServerInfo.GetServerInfoById(lastServerID) == null)
            {
                List<CParserServerInfo.ServerInfo> list = m_ServerInfo.GetServerList();
                if (list.Count > 0)
                {
                    lastServerID = list[0].m_ServerId;
                }
            }
        }

        server = m_ServerInfo.GetServerInfoById(lastServerID);
        return server;
    }

    void GetJson()
    {
        string jsonObject = GlobalFunc.GetServers();

        if (jsonObject != null)
        {
            // A null string, or JSON that is not an object, leaves m_ServerInfo as it was.
            JsonNode_Object objServer = Json.Parse(jsonObject) as JsonNode_Object;
            if (objServer != null)
            {
                m_ServerInfo = new CParserServerInfo();
                m_ServerInfo.Parse(objServer);
            }
        }
    }

    string GetLastServerName()
    {
        int lastServerID = PlayerSetting.LastServerID;
        string serverName = string.Empty;
        // Returns an empty string when no last server is stored or it is not in the list.
        if (lastServerID != 0 && m_ServerInfo != null)
        {
            CParserServerInfo.ServerInfo server = m_ServerInfo.GetServerInfoById(lastServerID);
            if (server != null)
            {
                serverName = server.m_ServerName;
            }
        }

        return serverName;
    }

    void OnClickChooseServer()
    {
        if(m_ServerInfoCtrl!=null&&m_CurServer!=null)
        {
            // Opens the server list with the last-used name and the current ID, then hides the
            // choose button.
            m_ServerInfoCtrl.Show(true, m_ServerInfo.GetServerList(), GetLastServerName(), m_CurServer.m_ServerId);
            m_BtnChooseServer.gameObject.SetActive(false);
        }
    }

    void OnClickLoginQQ()
    {
        // Switching platform clears the success flag, so StartLogin runs third-party login again
        // instead of entering the game.
        if (ThirdData.m_SelectedTencentPlatform != ThirdData.TencentPlatform.QQ)
        {
            m_ThirdLoginSuc = false;
        }

        ThirdData.m_SelectedTencentPlatform = ThirdData.TencentPlatform.QQ;
        StartLogin();
    }

    void OnClickLoginWeChat()
    {
        if (ThirdData.m_SelectedTencentPlatform != ThirdData.TencentPlatform.WeChat)
        {
            m_ThirdLoginSuc = false;
        }
        ThirdData.m_SelectedTencentPlatform = ThirdData.TencentPlatform.WeChat;
        StartLogin();
    }
}

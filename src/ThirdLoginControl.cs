/*
 * Turns login strings into a login request for the game server and handles the server's reply.
 * Each OnMessage handler splits its string parameter into token, platform user ID, account name
 * and phone number, fills a GameMsg_C2S_Login with a fixed platform ID, and passes it to
 * _SendLoginMsg. _SendLoginMsg sends the request, keeps it in m_LoginMsg so OnLoginGame can send
 * it again, and starts a wait on the login result. Replies come back through processors registered
 * in Start: a failed login or a failed connection ends loading with an error path, and a
 * role-required reply runs OnShowCreateRoleUI. Most handlers also copy the sent IDs into
 * ThirdData.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Resources;
using System.Text.RegularExpressions;

/// <summary>
/// One component holds the last login request and the network and Messenger hooks that act on it,
/// so there should be one live instance per login scene.
/// </summary>
public class ThirdLoginControl : NetMonoBehaviour
{
    /// <summary>
    /// The last request passed to _SendLoginMsg. It is null until the first send, and OnLoginGame
    /// does nothing while it is null. Each later send replaces it.
    /// </summary>
    private GameMsg_C2S_Login m_LoginMsg;

    #region Unity
	
    void Start ()
    {
        // Login-result, role-required and connect messages are routed to the handlers below. The
        // connect processor must be in place before any send, because a failed connect is the only
        // path that stops the wait started in _SendLoginMsg.
        NetObserver.AddNetMsgProcessor((int)GameMsgType.MSG_ACCOUNT_LoginResult, OnRoleLoginRes);
        NetObserver.AddNetMsgProcessor((int)GameMsgType.MSG_GAME_REQUIRE, OnRequireRole);
        NetObserver.AddNetMsgProcessor((int)GameMsgType.MSG_SYSTEM_connect, OnConnected);
        
        // Runs once at start-up so the login flow begins without waiting for a "Show_ThirdLogin"
        // broadcast.
        GetThirdLoginUI();

        // The event names must match the strings in OnDestroy exactly, or the listeners are left
        // pointing at a destroyed object.
        Messenger.AddListener("Third_LoginGame", OnLoginGame);
        Messenger.AddListener("Show_ThirdLogin", GetThirdLoginUI);
    }
	
    void OnDestroy()
    {
        Messenger.RemoveListener("Third_LoginGame", OnLoginGame);
        Messenger.RemoveListener("Show_ThirdLogin", GetThirdLoginUI);
    }
	
	#endregion

    private void Reconnect()
    {
        GetThirdLoginUI();
    }

    private void GetTencentLogin(ThirdData.TencentPlatform platform)
    {
        if(platform == ThirdData.TencentPlatform.QQ)
        {
            GlobalFunc.SetPlatformPaymentStringTencent("qqLogin");
        }
        else if(platform == ThirdData.TencentPlatform.WeChat)
        {
            GlobalFunc.SetPlatformPaymentStringTencent("wxLogin");
        }
    }
    
    /// <summary>
    /// Asks the platform layer to show its login with message code 1. It then sets three first-time
    /// flags in MainLogic back to true, so a player who logs in again gets the first-entry
    /// behaviour again.
    /// </summary>
    private void GetThirdLoginUI()
    {
        GlobalFunc.SendPlatformUnityMsg(1);
        MainLogic.FirstEnterWorld = true;
        MainLogic.FirstEnterMall = true;
        MainLogic.FirstOpenPersonalBoard = true;
    }

    /// <summary>
    /// Expects four parts joined by a single "&amp;": PUID, token, account name, phone. For
    /// example, "u1&amp;t1&amp;a1&amp;p1" splits into u1, t1, a1 and p1. The switch-player flag is
    /// cleared before the empty check, so even an empty call clears it.
    /// </summary>
    private void OnMessageDownjoy(string strParam)
    {
        ThirdPlatformFlag.s_bSwitchPlayer = false;

        if (string.IsNullOrEmpty(strParam))
            return;

        // Regex.Split returns the whole string as one element when the separator is absent, so a
        // string with fewer than three "&" makes strStr[3] throw IndexOutOfRangeException. Any "&"
        // inside a field shifts every later field.
        string[] strStr = Regex.Split(strParam, "&");

        string PUid = strStr[0];
        string Token = strStr[1];
        string AccountName = strStr[2];
        string phoneNumber = strStr[3];
        // Among the handlers here, only this one stops when the token is empty. The others send
        // whatever token they parsed.
        if (string.IsNullOrEmpty(Token))
            return;

        GameMsg_C2S_Login msg = new GameMsg_C2S_Login();
        msg.m_nPID = 2;
        msg.m_nPUID = PUid;
        msg.m_strToken = Token;
        msg.m_strAccountName = AccountName;

        msg.m_arPwd = Md5Helper.getMd5Hash("ABC1234567890!@#");
        msg.m_phoneNumber = phoneNumber;

        _SendLoginMsg(msg);

        // The platform ID is stored as text, so 2 becomes "2". These writes come after the send,
        // so they only take effect if _SendLoginMsg returns without throwing.
        ThirdData.m_Pid = (msg.m_nPID).ToString();
        ThirdData.m_Puid = msg.m_nPUID;
        ThirdData.m_AccountName = msg.m_strAccountName;
    }

    /// <summary>
    /// The argument must be a GameMsg_C2S_Login. The as cast gives null for any other type, and the
    /// next line would then throw NullReferenceException.
    /// </summary>
    private void _SendLoginMsg(GameMsgBase msg)
    {
        GameMsg_C2S_Login loginMsg = msg as GameMsg_C2S_Login;

        // The PUID is recorded before the send so it is already set when the reply arrives. For
        // handlers that never set m_nPUID, it takes the message's default value.
        ThirdPlatformFlag.s_PUID = loginMsg.m_nPUID;

        // Kept for OnLoginGame, which sends this same object again instead of parsing a new
        // string.
        m_LoginMsg = loginMsg;
        MainLogic.SendMsg(loginMsg);

        // The wait is tied to the login-result type, and OnRoleLoginRes handles that message.
        // OnConnected calls StopWaiting when the connection fails.
        MsgWaitControl.StartWaiting(GameMsgType.MSG_ACCOUNT_LoginResult);
        Messenger.Broadcast("Third_LoginSuc");

    }

    private void OnMessageUCWeb(string strParam)
    {
        ThirdPlatformFlag.s_bSwitchPlayer = false;

        if (string.IsNullOrEmpty(strParam))
            return;

        // "&@&" holds no regex metacharacters, so it splits on that literal three-character
        // sequence. "t1&@&p1" gives token t1 and phone p1. PUID and account name are sent empty.
        string[] strStr = Regex.Split(strParam, "&@&");

        string Token = strStr[0];
        string phoneNumber = strStr[1];

        GameMsg_C2S_Login msg = new GameMsg_C2S_Login();
        msg.m_nPID = 3;
        msg.m_nPUID = string.Empty;
        msg.m_strToken = Token;
        msg.m_strAccountName = string.Empty;

        msg.m_arPwd = Md5Helper.getMd5Hash("ABC1234567890!@#");
        msg.m_phoneNumber = phoneNumber;
        
        _SendLoginMsg(msg);

        ThirdData.m_Pid = (msg.m_nPID).ToString();
        ThirdData.m_Puid = msg.m_nPUID;
        ThirdData.m_AccountName = msg.m_strAccountName;
    }

    private void OnMessageWL91(string strParam)
    {
        ThirdPlatformFlag.s_bSwitchPlayer = false;

        if (string.IsNullOrEmpty(strParam))
            return;

        // Order is token, PUID, account name, phone, so at least four parts are needed.
        string[] strStr = Regex.Split(strParam, "&@&");

        string Token = strStr[0];
        string PUid = strStr[1];
        string AccountName = strStr[2];
        string phoneNumber = strStr[3];
        
        GameMsg_C2S_Login msg = new GameMsg_C2S_Login();
        msg.m_nPID = 5;
        msg.m_nPUID = PUid;
        msg.m_strToken = Token;
        msg.m_strAccountName = AccountName;

        msg.m_arPwd = Md5Helper.getMd5Hash("ABC1234567890!@#");
        msg.m_phoneNumber = phoneNumber;

        _SendLoginMsg(msg);

        ThirdData.m_Pid = (msg.m_nPID).ToString();
        ThirdData.m_Puid = msg.m_nPUID;
        ThirdData.m_AccountName = msg.m_strAccountName;
    }

    private void OnMessageMIUI(string strParam)
    {
        ThirdPlatformFlag.s_bSwitchPlayer = false;

        if (string.IsNullOrEmpty(strParam))
            return;

        // Same order as the handler above: token, PUID, account name, phone. At least four parts
        // are needed.
        string[] strStr = Regex.Split(strParam, "&@&");

        string Token = strStr[0];
        string PUid = strStr[1];
        string AccountName = strStr[2];
        string phoneNumber = strStr[3];
        GameMsg_C2S_Login msg = new GameMsg_C2S_Login();
        msg.m_nPID = 6;
        msg.m_nPUID = PUid;
        msg.m_strToken = Token;
        msg.m_strAccountName = AccountName;

        msg.m_arPwd = Md5Helper.getMd5Hash("ABC1234567890!@#");
        msg.m_phoneNumber = phoneNumber;

        _SendLoginMsg(msg);

        ThirdData.m_Pid = (msg.m_nPID).ToString();
        ThirdData.m_Puid = msg.m_nPUID;
        ThirdData.m_AccountName = msg.m_strAccountName;
    }

    private void OnMessageTencent(string strParam)
    {
        ThirdPlatformFlag.s_bSwitchPlayer = false;
        if (string.IsNullOrEmpty(strParam))
            return;
        
        // Order is PUID, token, phone, account name. The phone comes before the account here,
        // unlike most handlers.
        string[] strStr = Regex.Split(strParam, "&@&");
        string PUid = strStr[0];
        string Token = strStr[1];
        string phoneNumber = strStr[2];
        string AccountName = strStr[3];

        GameMsg_C2S_Login msg = new GameMsg_C2S_Login();
        msg.m_nPID = 4;
        msg.m_nPUID = PUid;
        msg.m_strToken = Token;
        msg.m_strAccountName = AccountName;

        msg.m_arPwd = Md5Helper.getMd5Hash("ABC1234567890!@#");
        msg.m_phoneNumber = phoneNumber;

        _SendLoginMsg(msg);

        ThirdData.m_Pid = (msg.m_nPID).ToString();
        ThirdData.m_Puid = msg.m_nPUID;
        ThirdData.m_AccountName = msg.m_strAccountName;
    }

    private void OnMessageQh360(string strParam)
    {
        ThirdPlatformFlag.s_bSwitchPlayer = false;

        if (string.IsNullOrEmpty(strParam))
            return;

        // Only token and phone are read. PUID and account name are sent as empty strings, so
        // ThirdData stores empty strings for them.
        string[] strStr = Regex.Split(strParam, "&@&");

        string Token = strStr[0];
        string phoneNumber = strStr[1];

        GameMsg_C2S_Login msg = new GameMsg_C2S_Login();
        msg.m_nPID = 8;
        msg.m_nPUID = string.Empty;
        msg.m_strToken = Token;
        msg.m_strAccountName = string.Empty;

        msg.m_arPwd = Md5Helper.getMd5Hash("ABC1234567890!@#");
        msg.m_phoneNumber = phoneNumber;

        _SendLoginMsg(msg);

        ThirdData.m_Pid = (msg.m_nPID).ToString();
        ThirdData.m_Puid = msg.m_nPUID;
        ThirdData.m_AccountName = msg.m_strAccountName;
    }

    private void OnMessageBaiDu(string strParam)
    {
        ThirdPlatformFlag.s_bSwitchPlayer = false;

        if (string.IsNullOrEmpty(strParam))
            return;

        string[] strStr = Regex.Split(strParam, "&@&");

        string PUid = strStr[0];
        string Token = strStr[1];
        string phoneNumber = strStr[2];

        GameMsg_C2S_Login msg = new GameMsg_C2S_Login();
        msg.m_nPID = 9;
        msg.m_nPUID = PUid;
        msg.m_strToken = Token;
        
        msg.m_arPwd = Md5Helper.getMd5Hash("ABC1234567890!@#");
        msg.m_phoneNumber = phoneNumber;

        _SendLoginMsg(msg);

        ThirdData.m_Pid = (msg.m_nPID).ToString();
        ThirdData.m_Puid = msg.m_nPUID;
        ThirdData.m_AccountName = msg.m_strAccountName;
    }

    private void OnMessageKuWo(string strParam)
    {
        ThirdPlatformFlag.s_bSwitchPlayer = false;

        if (string.IsNullOrEmpty(strParam))
            return;

        // Order is token, PUID, account name, phone. At least four parts are needed.
        string[] strStr = Regex.Split(strParam, "&@&");

        string Token = strStr[0];
        string PUid = strStr[1];
        string AccountName = strStr[2];
        string phoneNumber = strStr[3];
        GameMsg_C2S_Login msg = new GameMsg_C2S_Login();
        msg.m_nPID = 10;
        msg.m_nPUID = PUid;
        msg.m_strToken = Token;
        msg.m_strAccountName = AccountName;

        msg.m_arPwd = Md5Helper.getMd5Hash("ABC1234567890!@#");
        msg.m_phoneNumber = phoneNumber;

        _SendLoginMsg(msg);

        ThirdData.m_Pid = (msg.m_nPID).ToString();
        ThirdData.m_Puid = msg.m_nPUID;
        ThirdData.m_AccountName = msg.m_strAccountName;
    }

    private void OnMessage4399(string strParam)
    {
        ThirdPlatformFlag.s_bSwitchPlayer = false;

        if (string.IsNullOrEmpty(strParam))
            return;

        // Same four-part order as the handler above: token, PUID, account name, phone.
        string[] strStr = Regex.Split(strParam, "&@&");

        string Token = strStr[0];
        string PUid = strStr[1];
        string AccountName = strStr[2];
        string phoneNumber = strStr[3];

        GameMsg_C2S_Login msg = new GameMsg_C2S_Login();
        msg.m_nPID = 11;
        msg.m_nPUID = PUid;
        msg.m_strToken = Token;
        msg.m_strAccountName = AccountName;

        msg.m_arPwd = Md5Helper.getMd5Hash("ABC1234567890!@#");
        msg.m_phoneNumber = phoneNumber;
        
        _SendLoginMsg(msg);

        ThirdData.m_Pid = (msg.m_nPID).ToString();
        ThirdData.m_Puid = msg.m_nPUID;
        ThirdData.m_AccountName = msg.m_strAccountName;
    }
    
    private void OnMessageKingsoft(string strParam)
    {
        ThirdPlatformFlag.s_bSwitchPlayer = false;

        if (string.IsNullOrEmpty(strParam))
            return;

        // Reads indexes 0, 1, 3 and 4: token, PUID, phone, account name. Part 2 is skipped, so at
        // least five parts are needed, e.g. "t&@&u&@&x&@&p&@&a".
        string[] strStr = Regex.Split(strParam, "&@&");

        string Token = strStr[0];
        string PUid = strStr[1];
        string phoneNumber = strStr[3];
        string AccountName = strStr[4];

        GameMsg_C2S_Login msg = new GameMsg_C2S_Login();
        msg.m_nPID = 14;
        msg.m_nPUID = PUid;
        msg.m_strToken = Token;
        msg.m_strAccountName = AccountName;
        
        msg.m_arPwd = Md5Helper.getMd5Hash("ABC1234567890!@#");
        msg.m_phoneNumber = phoneNumber;
        
        _SendLoginMsg(msg);

        ThirdData.m_Pid = (msg.m_nPID).ToString();
        ThirdData.m_Puid = msg.m_nPUID;
        ThirdData.m_AccountName = msg.m_strAccountName;
    }

    private void OnMessageYouKu(string strParam)
    {
        ThirdPlatformFlag.s_bSwitchPlayer = false;

        if (string.IsNullOrEmpty(strParam))
            return;

        // Token is at index 0 and phone at index 2. Part 1 is never read, but at least three parts
        // are still needed. PUID and account name stay at the message defaults.
        string[] strStr = Regex.Split(strParam, "&@&");
        string Token = strStr[0];
        string phoneNumber = strStr[2];

        GameMsg_C2S_Login msg = new GameMsg_C2S_Login();
        msg.m_nPID = 53;
        msg.m_strToken = Token;
        
        msg.m_arPwd = Md5Helper.getMd5Hash("ABC1234567890!@#");
        msg.m_phoneNumber = phoneNumber;

        _SendLoginMsg(msg);

        ThirdData.m_Pid = (msg.m_nPID).ToString();
        ThirdData.m_Puid = msg.m_nPUID;
        ThirdData.m_AccountName = msg.m_strAccountName;
    }

	private void OnMessageKuPai(string strParam)
    {
        ThirdPlatformFlag.s_bSwitchPlayer = false;
        
        if (string.IsNullOrEmpty(strParam))
            return;
        // Two parts, token then phone. PUID and account name are not set.
        string[] strStr = Regex.Split(strParam, "&@&");
        string Token = strStr[0];
        string phoneNumber = strStr[1];
        GameMsg_C2S_Login msg = new GameMsg_C2S_Login();
        msg.m_nPID = 54;
        msg.m_strToken = Token;
        msg.m_arPwd = Md5Helper.getMd5Hash("ABC1234567890!@#");
        msg.m_phoneNumber = phoneNumber;
        _SendLoginMsg(msg);

        ThirdData.m_Pid = (msg.m_nPID).ToString();
        ThirdData.m_Puid = msg.m_nPUID;
        ThirdData.m_AccountName = msg.m_strAccountName;
    }

    private void OnMessagePPHelp(string strParam)
    {
        ThirdPlatformFlag.s_bSwitchPlayer = false;

        if (string.IsNullOrEmpty(strParam))
            return;

        // The separator here is "&&". Order is account name, PUID, token, and no phone number is
        // read or sent.
        string[] strStr = Regex.Split(strParam, "&&");
        string AccountName = strStr[0];
        string PUid = strStr[1];
        string Token = strStr[2];

        GameMsg_C2S_Login msg = new GameMsg_C2S_Login();
        msg.m_nPID = 12;
        msg.m_nPUID = PUid;
        msg.m_strToken = Token;
        msg.m_strAccountName = AccountName;
        msg.m_arPwd = Md5Helper.getMd5Hash("ABC1234567890!@#");
        
        _SendLoginMsg(msg);

        ThirdData.m_Pid = (msg.m_nPID).ToString();
        ThirdData.m_Puid = msg.m_nPUID;
        ThirdData.m_AccountName = msg.m_strAccountName;
    }

    private void OnMessageTTDT(string strParam)
    {
        ThirdPlatformFlag.s_bSwitchPlayer = false;

        if (string.IsNullOrEmpty(strParam))
            return;

        // Order is token, account name, PUID, phone. The account name comes before the PUID here.
        string[] strStr = Regex.Split(strParam, "&@&");
        string Token = strStr[0];
        string AccountName = strStr[1];
        string PUid = strStr[2];
        string phoneNumber = strStr[3];
        
        GameMsg_C2S_Login msg = new GameMsg_C2S_Login();
        msg.m_nPID = 13;
        msg.m_nPUID = PUid;
        msg.m_strToken = Token;
        msg.m_strAccountName = AccountName;
        msg.m_arPwd = Md5Helper.getMd5Hash("ABC1234567890!@#");        
        msg.m_phoneNumber = phoneNumber;

        _SendLoginMsg(msg);

        ThirdData.m_Pid = (msg.m_nPID).ToString();
        ThirdData.m_Puid = msg.m_nPUID;
        ThirdData.m_AccountName = msg.m_strAccountName;
    }

    private void OnMessageEfunfun(string strParam)
    {
        // Unlike the other handlers, this one leaves ThirdPlatformFlag.s_bSwitchPlayer as it was.
        // Order is token, PUID, account name, and no phone is sent.
        if (string.IsNullOrEmpty(strParam))
            return;

        string[] strStr = Regex.Split(strParam, "&@&");
        string Token = strStr[0];
        string PUid = strStr[1];
        string AccountName = strStr[2];

        GameMsg_C2S_Login msg = new GameMsg_C2S_Login();
        msg.m_nPID = 15;
        msg.m_nPUID = PUid;
        msg.m_strToken = Token;
        msg.m_strAccountName = AccountName;
        msg.m_arPwd = Md5Helper.getMd5Hash("ABC1234567890!@#");
        
        _SendLoginMsg(msg);

        ThirdData.m_Pid = (msg.m_nPID).ToString();
        ThirdData.m_Puid = msg.m_nPUID;
        ThirdData.m_AccountName = msg.m_strAccountName;
    }

    private void OnMessageDDL(string strParam)
    {
        ThirdPlatformFlag.s_bSwitchPlayer = false;

        if (string.IsNullOrEmpty(strParam))
            return;

        // Order is token, nickname, PUID, phone. The nickname is sent in the account-name field.
        string[] strStr = Regex.Split(strParam, "&@&");
        string Token = strStr[0];
        string NickName = strStr[1];
        string PUid = strStr[2];
        string phoneNumber = strStr[3];

        GameMsg_C2S_Login msg = new GameMsg_C2S_Login();
        msg.m_nPID = 18;
        msg.m_nPUID = PUid;
        msg.m_strToken = Token;
        msg.m_strAccountName = NickName;
        msg.m_arPwd = Md5Helper.getMd5Hash("ABC1234567890!@#");
        msg.m_phoneNumber = phoneNumber;
        
        _SendLoginMsg(msg);

        ThirdData.m_Pid = (msg.m_nPID).ToString();
        ThirdData.m_Puid = msg.m_nPUID;
        ThirdData.m_AccountName = msg.m_strAccountName;
    }

    private void OnMessageOPPO(string strParam)
    {
        ThirdPlatformFlag.s_bSwitchPlayer = false;

        if (string.IsNullOrEmpty(strParam))
            return;

        // Order is account name, PUID, token, phone.
        string[] strStr = Regex.Split(strParam, "&@&");

        string AccountName = strStr[0];
        string PUid = strStr[1];
        string Token = strStr[2];
        string phoneNumber = strStr[3];
        
        GameMsg_C2S_Login msg = new GameMsg_C2S_Login();
        msg.m_nPID = 19;
        msg.m_nPUID = PUid;
        msg.m_strToken = Token;
        msg.m_strAccountName = AccountName;
        msg.m_arPwd = Md5Helper.getMd5Hash("ABC1234567890!@#");
        msg.m_phoneNumber = phoneNumber;
        
        _SendLoginMsg(msg);

        ThirdData.m_Pid = (msg.m_nPID).ToString();
        ThirdData.m_Puid = msg.m_nPUID;
        ThirdData.m_AccountName = msg.m_strAccountName;
    }

    private void OnMessageItools(string strParam)
    {
        Debug.Log("C#-OnMessageItools");

        ThirdPlatformFlag.s_bSwitchPlayer = false;

        if (string.IsNullOrEmpty(strParam))
            return;

        // The separator is "__". Order is account name, PUID, token, with no phone. Each "__"
        // inside a field adds an extra split.
        string[] strStr = Regex.Split(strParam, "__");

        string AccountName = strStr[0];
        string PUid = strStr[1];
        string Token = strStr[2];

        GameMsg_C2S_Login msg = new GameMsg_C2S_Login();
        msg.m_nPID = 45;
        msg.m_nPUID = PUid;
        msg.m_strToken = Token;
        msg.m_strAccountName = AccountName;
        msg.m_arPwd = Md5Helper.getMd5Hash("ABC1234567890!@#");

        _SendLoginMsg(msg);

        ThirdData.m_Pid = (msg.m_nPID).ToString();
        ThirdData.m_Puid = msg.m_nPUID;
        ThirdData.m_AccountName = msg.m_strAccountName;
    }
    private void OnMessageWDJ(string strParam)
    {
        ThirdPlatformFlag.s_bSwitchPlayer = false;

        if (string.IsNullOrEmpty(strParam))
            return;

        // Indexes are read out of order: token 0, account name 1, PUID 2, phone 3.
        string[] strStr = Regex.Split(strParam, "&@&");

        string AccountName = strStr[1];
        string Token = strStr[0];
        string PUid = strStr[2];
        string phoneNumber = strStr[3];

        GameMsg_C2S_Login msg = new GameMsg_C2S_Login();
        msg.m_nPID = 20;
        msg.m_nPUID = PUid;
        msg.m_strToken = Token;
        msg.m_strAccountName = AccountName;
        msg.m_arPwd = Md5Helper.getMd5Hash("ABC1234567890!@#");
        msg.m_phoneNumber = phoneNumber;

        _SendLoginMsg(msg);

        ThirdData.m_Pid = (msg.m_nPID).ToString();
        ThirdData.m_Puid = msg.m_nPUID;
        ThirdData.m_AccountName = msg.m_strAccountName;
    }

    private void OnMessageKuaiyong(string strParam)
    {
        ThirdPlatformFlag.s_bSwitchPlayer = false;
        if (string.IsNullOrEmpty(strParam))
            return;
        
        // No split: the whole parameter is sent as the token, and PUID and account name are sent
        // as empty strings.
        GameMsg_C2S_Login msg = new GameMsg_C2S_Login();
        msg.m_nPID = 21;
        msg.m_nPUID = string.Empty;
        msg.m_strToken = strParam;
        msg.m_strAccountName = string.Empty;
        msg.m_arPwd = Md5Helper.getMd5Hash("ABC1234567890!@#");
        
        _SendLoginMsg(msg);

        ThirdData.m_Pid = (msg.m_nPID).ToString();
        ThirdData.m_Puid = msg.m_nPUID;
        ThirdData.m_AccountName = msg.m_strAccountName;
    }

    private void OnMessageTongBuTui(string strParam)
    {
        ThirdPlatformFlag.s_bSwitchPlayer = false;

        if (string.IsNullOrEmpty(strParam))
            return;

        string[] strStr = Regex.Split(strParam, "__");
        string AccountName = strStr[0];
        string PUid = strStr[1];
        string Token = strStr[2];

        GameMsg_C2S_Login msg = new GameMsg_C2S_Login();
        msg.m_nPID = 22;
        msg.m_nPUID = PUid;
        msg.m_strToken = Token;
        msg.m_strAccountName = AccountName;
        msg.m_arPwd = Md5Helper.getMd5Hash("ABC1234567890!@#");

        _SendLoginMsg(msg);

        ThirdData.m_Pid = (msg.m_nPID).ToString();
        ThirdData.m_Puid = msg.m_nPUID;
        ThirdData.m_AccountName = msg.m_strAccountName;
    }

    private void OnMessageAnZhi(string strParam)
    {
        ThirdPlatformFlag.s_bSwitchPlayer = false;

        if (string.IsNullOrEmpty(strParam))
            return;

        // Order is PUID, account name, token, phone.
        string[] strStr = Regex.Split(strParam, "&@&");
        string PUid = strStr[0];
        string AccountName = strStr[1];
        string Token = strStr[2];
        string phoneNumber = strStr[3];

        GameMsg_C2S_Login msg = new GameMsg_C2S_Login();
        msg.m_nPID = 23;
        msg.m_nPUID = PUid;
        msg.m_strToken = Token;
        msg.m_strAccountName = AccountName;
        msg.m_arPwd = Md5Helper.getMd5Hash("ABC1234567890!@#");
        msg.m_phoneNumber = phoneNumber;

        _SendLoginMsg(msg);

        ThirdData.m_Pid = (msg.m_nPID).ToString();
        ThirdData.m_Puid = msg.m_nPUID;
        ThirdData.m_AccountName = msg.m_strAccountName;
    }

    private void OnMessageLenovo(string strParam)
    {
        ThirdPlatformFlag.s_bSwitchPlayer = false;

        if (string.IsNullOrEmpty(strParam))
            return;

        // Two parts, token then phone. PUID and account name keep the message defaults, and those
        // defaults are what ThirdData receives.
        string[] strStr = Regex.Split(strParam, "&@&");
        string Token = strStr[0];
        string phoneNumber = strStr[1];

        GameMsg_C2S_Login msg = new GameMsg_C2S_Login();
        msg.m_nPID = 24;
        msg.m_strToken = Token;
        msg.m_arPwd = Md5Helper.getMd5Hash("ABC1234567890!@#");
        msg.m_phoneNumber = phoneNumber;

        _SendLoginMsg(msg);

        ThirdData.m_Pid = (msg.m_nPID).ToString();
        ThirdData.m_Puid = msg.m_nPUID;
        ThirdData.m_AccountName = msg.m_strAccountName;
    }

    private void OnMessageAliBaBa(string strParam)
    {
        ThirdPlatformFlag.s_bSwitchPlayer = false;

        if (string.IsNullOrEmpty(strParam))
            return;

        string[] strStr = Regex.Split(strParam, "&@&");
        string PUid = strStr[0];
        string AccountName = strStr[1];
        string Token = strStr[2];
        string phoneNumber = strStr[3];

        GameMsg_C2S_Login msg = new GameMsg_C2S_Login();
        msg.m_nPID = 25;
        msg.m_nPUID = PUid;
        msg.m_strToken = Token;
        msg.m_strAccountName = AccountName;
        msg.m_arPwd = Md5Helper.getMd5Hash("ABC1234567890!@#");
        msg.m_phoneNumber = phoneNumber;

        _SendLoginMsg(msg);

        ThirdData.m_Pid = (msg.m_nPID).ToString();
        ThirdData.m_Puid = msg.m_nPUID;
        ThirdData.m_AccountName = msg.m_strAccountName;
    }

    private void OnMessageYingYongHui(string strParam)
    {
        ThirdPlatformFlag.s_bSwitchPlayer = false;

        if (string.IsNullOrEmpty(strParam))
            return;

        // Order is PUID, account name, token, phone.
        string[] strStr = Regex.Split(strParam, "&@&");

        string PUid = strStr[0];
        string AccountName = strStr[1];
        string Token = strStr[2];
        string phoneNumber = strStr[3];

        GameMsg_C2S_Login msg = new GameMsg_C2S_Login();
        msg.m_nPID = 26;
        msg.m_nPUID = PUid;
        msg.m_strToken = Token;
        msg.m_strAccountName = AccountName;
        msg.m_arPwd = Md5Helper.getMd5Hash("ABC1234567890!@#");
        msg.m_phoneNumber = phoneNumber;

        _SendLoginMsg(msg);

        ThirdData.m_Pid = (msg.m_nPID).ToString();
        ThirdData.m_Puid = msg.m_nPUID;
        ThirdData.m_AccountName = msg.m_strAccountName;
    }

    private void OnMessageVivo(string strParam)
    {
        ThirdPlatformFlag.s_bSwitchPlayer = false;

        if (string.IsNullOrEmpty(strParam))
            return;

        // Order is account name, PUID, token, phone.
        string[] strStr = Regex.Split(strParam, "&@&");

        string AccountName = strStr[0];
        string PUid = strStr[1];
        string Token = strStr[2];
        string phoneNumber = strStr[3];

        GameMsg_C2S_Login msg = new GameMsg_C2S_Login();
        msg.m_nPID = 28;
        msg.m_nPUID = PUid;
        msg.m_strToken = Token;
        msg.m_strAccountName = AccountName;
        msg.m_arPwd = Md5Helper.getMd5Hash("ABC1234567890!@#");
        msg.m_phoneNumber = phoneNumber;

        _SendLoginMsg(msg);

        ThirdData.m_Pid = (msg.m_nPID).ToString();
        ThirdData.m_Puid = msg.m_nPUID;
        ThirdData.m_AccountName = msg.m_strAccountName;
    }


    private void OnMessageXunLei(string strParam)
    {
        ThirdPlatformFlag.s_bSwitchPlayer = false;

        if (string.IsNullOrEmpty(strParam))
            return;

        // Token 0, account name 1, PUID 2, phone 3. The assignments are written out of index
        // order, but the layout is the same as the next two handlers.
        string[] strStr = Regex.Split(strParam, "&@&");

        string AccountName = strStr[1];
        string PUid = strStr[2];
        string Token = strStr[0];
        string phoneNumber = strStr[3];

        GameMsg_C2S_Login msg = new GameMsg_C2S_Login();
        msg.m_nPID = 29;
        msg.m_nPUID = PUid;
        msg.m_strToken = Token;
        msg.m_strAccountName = AccountName;
        msg.m_arPwd = Md5Helper.getMd5Hash("ABC1234567890!@#");
        msg.m_phoneNumber = phoneNumber;

        _SendLoginMsg(msg);

        ThirdData.m_Pid = (msg.m_nPID).ToString();
        ThirdData.m_Puid = msg.m_nPUID;
        ThirdData.m_AccountName = msg.m_strAccountName;
    }

    private void OnMessageSy37(string strParam)
    {
        ThirdPlatformFlag.s_bSwitchPlayer = false;
        if (string.IsNullOrEmpty(strParam))
            return;

        // Token 0, account name 1, PUID 2, phone 3.
        string[] strStr = Regex.Split(strParam, "&@&");
        string AccountName = strStr[1];
        string PUid = strStr[2];
        string Token = strStr[0];
        string phoneNumber = strStr[3];
        GameMsg_C2S_Login msg = new GameMsg_C2S_Login();
        msg.m_nPID = 30;
        msg.m_nPUID = PUid;
        msg.m_strToken = Token;
        msg.m_strAccountName = AccountName;
        msg.m_arPwd = Md5Helper.getMd5Hash("ABC1234567890!@#");
        msg.m_phoneNumber = phoneNumber;
        _SendLoginMsg(msg);
        ThirdData.m_Pid = (msg.m_nPID).ToString();
        ThirdData.m_Puid = msg.m_nPUID;
        ThirdData.m_AccountName = msg.m_strAccountName;
    }

    private void OnMessageHuaWei(string strParam)
    {
        ThirdPlatformFlag.s_bSwitchPlayer = false;
        if (string.IsNullOrEmpty(strParam))
            return;

        // Token 0, account name 1, PUID 2, phone 3, matching the two handlers above.
        string[] strStr = Regex.Split(strParam, "&@&");
        string AccountName = strStr[1];
        string PUid = strStr[2];
        string Token = strStr[0];
        string phoneNumber = strStr[3];
        GameMsg_C2S_Login msg = new GameMsg_C2S_Login();
        msg.m_nPID = 32;
        msg.m_nPUID = PUid;
        msg.m_strToken = Token;
        msg.m_strAccountName = AccountName;
        msg.m_arPwd = Md5Helper.getMd5Hash("ABC1234567890!@#");
        msg.m_phoneNumber = phoneNumber;

        _SendLoginMsg(msg);

        ThirdData.m_Pid = (msg.m_nPID).ToString();
        ThirdData.m_Puid = msg.m_nPUID;
        ThirdData.m_AccountName = msg.m_strAccountName;
    }

    private void OnMessageIndonesia(string strParam)
    {
        ThirdPlatformFlag.s_bSwitchPlayer = false;
        // This handler also clears s_bSwitchPlayer_ID, and both flags are cleared before the empty
        // check.
        ThirdPlatformFlag.s_bSwitchPlayer_ID = false;

        if (string.IsNullOrEmpty(strParam))
            return;

        // Token 0, PUID 1, account name 2, phone 3. PUID and account name swap places compared
        // with the handlers above.
        string[] strStr = Regex.Split(strParam, "&@&");

        string AccountName = strStr[2];
        string PUid = strStr[1];
        string Token = strStr[0];
        string phoneNumber = strStr[3];

        GameMsg_C2S_Login msg = new GameMsg_C2S_Login();
        msg.m_nPID = 34;
        msg.m_nPUID = PUid;
        msg.m_strToken = Token;
        msg.m_strAccountName = AccountName;
        msg.m_arPwd = Md5Helper.getMd5Hash("ABC1234567890!@#");
        msg.m_phoneNumber = phoneNumber;

        // Nothing is written to ThirdData after the send, so ThirdData keeps any values from an
        // earlier login.
        _SendLoginMsg(msg);
    }

    private void OnMessageKuGou(string strParam)
    {
        ThirdPlatformFlag.s_bSwitchPlayer = false;

        if (string.IsNullOrEmpty(strParam))
            return;

        // Token 0, account name 1, PUID 2, phone 3.
        string[] strStr = Regex.Split(strParam, "&@&");

        string PUid = strStr[2];
        string AccountName = strStr[1];
        string Token = strStr[0];
        string phoneNumber = strStr[3];
        
        GameMsg_C2S_Login msg = new GameMsg_C2S_Login();
        msg.m_nPID = 39;
        msg.m_nPUID = PUid;
        msg.m_strToken = Token;
        msg.m_strAccountName = AccountName;
        msg.m_arPwd = Md5Helper.getMd5Hash("ABC1234567890!@#");
        msg.m_phoneNumber = phoneNumber;
        
        _SendLoginMsg(msg);

        ThirdData.m_Pid = (msg.m_nPID).ToString();
        ThirdData.m_Puid = msg.m_nPUID;
        ThirdData.m_AccountName = msg.m_strAccountName;
    }

    private void OnMessageAmigo(string strParam)
    {
        ThirdPlatformFlag.s_bSwitchPlayer = false;

        if (string.IsNullOrEmpty(strParam))
            return;

        // Order is account name, PUID, token, phone.
        string[] strStr = Regex.Split(strParam, "&@&");
        string AccountName = strStr[0];
        string PUid = strStr[1];
        string Token = strStr[2];
        string phoneNumber = strStr[3];

        GameMsg_C2S_Login msg = new GameMsg_C2S_Login();
        msg.m_nPID = 40;
        msg.m_nPUID = PUid;
        msg.m_strToken = Token;
        msg.m_strAccountName = AccountName;
        msg.m_arPwd = Md5Helper.getMd5Hash("ABC1234567890!@#");
        msg.m_phoneNumber = phoneNumber;

        _SendLoginMsg(msg);

        ThirdData.m_Pid = (msg.m_nPID).ToString();
        ThirdData.m_Puid = msg.m_nPUID;
        ThirdData.m_AccountName = msg.m_strAccountName;
    }

    
    private void OnMessagePPW(string strParam)
    {
        ThirdPlatformFlag.s_bSwitchPlayer = false;

        if (string.IsNullOrEmpty(strParam))
            return;

        // Account name 0, token 1, phone 2. No PUID is parsed, so m_nPUID keeps the message
        // default.
        string[] strStr = Regex.Split(strParam, "&@&");
        string Token = strStr[1];
        string AccountName = strStr[0];
        string phoneNumber = strStr[2];

        GameMsg_C2S_Login msg = new GameMsg_C2S_Login();
        msg.m_nPID = 41;
        msg.m_strToken = Token;
        msg.m_strAccountName = AccountName;
        msg.m_arPwd = Md5Helper.getMd5Hash("ABC1234567890!@#");
        msg.m_phoneNumber = phoneNumber;

        _SendLoginMsg(msg);

        ThirdData.m_Pid = (msg.m_nPID).ToString();
        ThirdData.m_Puid = msg.m_nPUID;
        ThirdData.m_AccountName = msg.m_strAccountName;
    }

    private void OnMessageAisi(string strParam)
    {
        ThirdPlatformFlag.s_bSwitchPlayer = false;
        if (string.IsNullOrEmpty(strParam))
            return;
        // No split: the whole parameter is the token, and PUID and account name are sent empty.
        string Token = strParam;
        GameMsg_C2S_Login msg = new GameMsg_C2S_Login();
        msg.m_nPID = 42;
        msg.m_nPUID = string.Empty;
        msg.m_strToken = Token;
        msg.m_strAccountName = string.Empty;
        msg.m_arPwd = Md5Helper.getMd5Hash("ABC1234567890!@#");

        _SendLoginMsg(msg);
        ThirdData.m_Pid = (msg.m_nPID).ToString();
        ThirdData.m_Puid = msg.m_nPUID;
        ThirdData.m_AccountName = msg.m_strAccountName;
    }

    private void OnMessageYYGame(string strParam)
    {
        ThirdPlatformFlag.s_bSwitchPlayer = false;

        if (string.IsNullOrEmpty(strParam))
            return;
        // Order is PUID, nickname, phone. No token is set on the message, so m_strToken keeps its
        // default value.
        string[] strStr = Regex.Split(strParam, "&@&");
        string PUid = strStr[0];
        string NickName = strStr[1];
        string phoneNumber = strStr[2];
        GameMsg_C2S_Login msg = new GameMsg_C2S_Login();

        msg.m_nPID = 43;
        msg.m_nPUID = PUid;
        msg.m_strAccountName = NickName;
        msg.m_arPwd = Md5Helper.getMd5Hash("ABC1234567890!@#");
        msg.m_phoneNumber = phoneNumber;

        _SendLoginMsg(msg);

        ThirdData.m_Pid = (msg.m_nPID).ToString();
        ThirdData.m_Puid = msg.m_nPUID;
        ThirdData.m_AccountName = msg.m_strAccountName;
    }

    private void OnMessageYOUYOU(string strParam)
    {
        ThirdPlatformFlag.s_bSwitchPlayer = false;
        if (string.IsNullOrEmpty(strParam))
            return;
        // Same three-part layout as the handler above: PUID, nickname, phone, with no token set.
        string[] strStr = Regex.Split(strParam, "&@&");
        string PUid = strStr[0];
        string NickName = strStr[1];
        string phoneNumber = strStr[2];
        GameMsg_C2S_Login msg = new GameMsg_C2S_Login();
        msg.m_nPID = 49;
        msg.m_nPUID = PUid;
        msg.m_strAccountName = NickName;
        msg.m_arPwd = Md5Helper.getMd5Hash("ABC1234567890!@#");
        msg.m_phoneNumber = phoneNumber;

        _SendLoginMsg(msg);

        ThirdData.m_Pid = (msg.m_nPID).ToString();
        ThirdData.m_Puid = msg.m_nPUID;
        ThirdData.m_AccountName = msg.m_strAccountName;
    }

    private void OnMessagePPS(string strParam)
    {
        ThirdPlatformFlag.s_bSwitchPlayer = false;

        if (string.IsNullOrEmpty(strParam))
            return;
        // Order is PUID, nickname, token, phone. The nickname fills the account-name field.
        string[] strStr = Regex.Split(strParam, "&@&");
        string PUid = strStr[0];
        string NickName = strStr[1];
        string Token = strStr[2];
        string phoneNumber = strStr[3];

        GameMsg_C2S_Login msg = new GameMsg_C2S_Login();
        msg.m_nPID = 47;
        msg.m_nPUID = PUid;
        msg.m_strAccountName = NickName;
        msg.m_strToken = Token;
        msg.m_arPwd = Md5Helper.getMd5Hash("ABC1234567890!@#");
        msg.m_phoneNumber = phoneNumber;

        _SendLoginMsg(msg);

        ThirdData.m_Pid = (msg.m_nPID).ToString();
        ThirdData.m_Puid = msg.m_nPUID;
        ThirdData.m_AccountName = msg.m_strAccountName;
    }

    private void OnMessageDOUDOU(string strParam)
    {
        ThirdPlatformFlag.s_bSwitchPlayer = false;
        if (string.IsNullOrEmpty(strParam))
            return;
        // Order is PUID, token, phone. The account name is not set.
        string[] strStr = Regex.Split(strParam, "&@&");
        string PUid = strStr[0];
        string Token = strStr[1];
        string phoneNumber = strStr[2];

        GameMsg_C2S_Login msg = new GameMsg_C2S_Login();
        msg.m_nPID = 48;
        msg.m_nPUID = PUid;
        msg.m_strToken = Token;
        msg.m_arPwd = Md5Helper.getMd5Hash("ABC1234567890!@#");
        msg.m_phoneNumber = phoneNumber;

        _SendLoginMsg(msg);

        ThirdData.m_Pid = (msg.m_nPID).ToString();
        ThirdData.m_Puid = msg.m_nPUID;
        ThirdData.m_AccountName = msg.m_strAccountName;
    }
    private void OnMessageDIANXIN(string strParam)
    {
        ThirdPlatformFlag.s_bSwitchPlayer = false;
        if (string.IsNullOrEmpty(strParam))
            return;
        // Two parts, token then phone. ThirdData is not updated after the send.
        string[] strStr = Regex.Split(strParam, "&@&");
        string Token = strStr[0];
        string phoneNumber =strStr[1];
        GameMsg_C2S_Login msg = new GameMsg_C2S_Login();

        msg.m_nPID = 52;
        msg.m_strToken = Token;
        msg.m_arPwd = Md5Helper.getMd5Hash("ABC1234567890!@#");
        msg.m_phoneNumber = phoneNumber;

        _SendLoginMsg(msg);
    }

    
    /// <summary>
    /// 登陆回复
    /// </summary>
    private void OnRoleLoginRes(GameMsgBase msg)
    {
        GameMsg_LoginResult loginMsg = (GameMsg_LoginResult)msg;

        // Only failure is handled here. On success the method returns without doing anything, and
        // the next step comes from other messages such as the role-required reply.
        if (loginMsg.nResult != (int)eLoginResult.LR_SUCCESS)
        {
            // m_strError is used as a key for SystemTips, and the resolved text is shown with no
            // callback.
            GameExitControl.ShowYesBox(SystemTips.GetTipsContent(loginMsg.m_strError), null);
            // Sends true on "Game_LoadResEnd", the same as a failed connect in OnConnected, so
            // both failures end loading the same way.
            Messenger<bool>.Broadcast("Game_LoadResEnd", true);
            return;
        }
    }

    /// <summary>
    /// 显示创建角色界面
    /// </summary>
    private void OnRequireRole(GameMsgBase msg)
    {
        // The coroutine runs on MainGame.maingame, not on this component. Its lifetime follows
        // that object, so it keeps going even if the UI teardown inside it destroys this
        // component's GameObject.
        MainGame.maingame.StartCoroutine(OnShowCreateRoleUI());
    }
    
    /// <summary>
    /// 显示创建角色界面
    /// </summary>
    private IEnumerator OnShowCreateRoleUI()
    {
        //加载资源
        IEnumerator itor = SwitchingControl.ShowSwitching();

        // Each nested iterator is advanced by hand, one MoveNext per frame. Whatever the inner
        // step yields (itor.Current) is thrown away and replaced by null, so the inner iterators
        // cannot set their own waits.
        while (itor.MoveNext())
            yield return null;

        // Client resources are loaded while the switching screen is up, before any existing UI is
        // torn down.
        itor = MainGame.LoadClientResource();

        while (itor.MoveNext())
            yield return null;

        // Every open UI is destroyed, and then the "LoginUI" object is removed separately if it
        // exists, so no login screen is left behind the create-role screen.
        UIMgr.DestoryAllUI();

        GameObject preObject = GameObject.Find("LoginUI");
        if (preObject != null)
        {
            Destroy(preObject);
        }

        // The create-role UI is shown only after resources have loaded, because this step depends
        // on the previous loops finishing.
        itor = UIMgr.ShowUIAsync(UIFlag.UI_CreateRole, null);
        while (itor.MoveNext())
            yield return null;

        // The last server ID from ThirdData is copied into PlayerSetting once the create-role
        // screen is up.
        PlayerSetting.LastServerID = ThirdData.m_LastServerId;

        // The switching screen is hidden last, so it stays visible until every earlier step has
        // finished.
        SwitchingControl.HideSwitching();
    }

    private void OnLoginGame()
    {
        // Sends the request kept by _SendLoginMsg again, without re-parsing anything. Unlike
        // _SendLoginMsg, it does not broadcast "Third_LoginSuc".
        if (m_LoginMsg != null)
        {
            // s_PUID is set again from the stored request because other code may have changed it
            // since the first send.
            ThirdPlatformFlag.s_PUID = m_LoginMsg.m_nPUID;
            MainLogic.SendMsg(m_LoginMsg);
            MsgWaitControl.StartWaiting(GameMsgType.MSG_ACCOUNT_LoginResult);
        }
    }

    private void OnConnected(GameMsgBase msg)
    {
        GAMEMSG_SYSTEM_connect cMsg = (GAMEMSG_SYSTEM_connect)msg;

        // Only a failed connect is handled. It stops any wait started by a login send and ends
        // loading with the same broadcast as a failed login.
        if (!cMsg.m_bSucceed)//连接失败
        {
            MsgWaitControl.StopWaiting();
            Messenger<bool>.Broadcast("Game_LoadResEnd", true);
        }
    }
}

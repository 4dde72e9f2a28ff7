/// <summary>
/// The requests about other players (their cards, friends and the black list) and the main
/// player's attributes that the server refreshes.
/// </summary>
public partial class MainLogic : NetMonoBehaviour
{
    /// <summary>
    /// The card opens (UI_Infocard) when the server answers with it.
    /// </summary>
    public static void RequestViewInfocard(uint roleId)
    {
        GameMsg_C2S_FindPlayer msg = new GameMsg_C2S_FindPlayer();
        msg.m_nRoleID = roleId;
        SendMsg(msg);
    }

    public static void RequestAddFriend(FriendInfo info)
    {
        GameMsg_C2S_AddFriend msg = new GameMsg_C2S_AddFriend();
        msg.m_nRoleID = info.m_nRoleID;
        msg.m_strRoleName = info.m_strRoleName;
        SendMsg(msg);
    }

    public static void RequestForbidFriend(FriendInfo info)
    {
        GameMsg_C2S_AddBlackList msg = new GameMsg_C2S_AddBlackList();
        msg.m_nRoleID = info.m_nRoleID;
        msg.m_strRoleName = info.m_strRoleName;
        SendMsg(msg);
    }

    private void OnFindPlayerResult(GameMsgBase msg)
    {
        GameMsg_S2C_FindPlayerResult result = (GameMsg_S2C_FindPlayerResult)msg;
        UIMgr.ShowUISync(UIFlag.UI_Infocard, result.m_CardInfo);
    }

    private void OnFindPlayerFail(GameMsgBase msg)
    {
        GameMsg_S2C_FindPlayerFail fail = (GameMsg_S2C_FindPlayerFail)msg;
        TipsBoxControl.ShowOKTipsBox(SystemTips.GetTipsContent(fail.m_strError), null);
    }

    // The personal board shows these and reads the attributes back, so they are kept first.
    private void OnRefreshLevel(GameMsgBase msg)
    {
        GameMsg_S2C_RefreshLevel levelMsg = (GameMsg_S2C_RefreshLevel)msg;
        if (NewPlayer.MainPlayer != null)
        {
            NewPlayer.MainPlayer.RoleAttr.Level = levelMsg.nLevel;
            NewPlayer.MainPlayer.RoleAttr.Exp = levelMsg.nExp;
        }
    }

    private void OnRefreshExp(GameMsgBase msg)
    {
        GameMsg_S2C_RefreshExp expMsg = (GameMsg_S2C_RefreshExp)msg;
        if (NewPlayer.MainPlayer != null)
        {
            NewPlayer.MainPlayer.RoleAttr.Exp = expMsg.nExp;
        }
    }

    private void OnChangeSignature(GameMsgBase msg)
    {
        GameMsg_S2C_ChangeSignature signatureMsg = (GameMsg_S2C_ChangeSignature)msg;
        if (signatureMsg.m_nRes == 0 && NewPlayer.MainPlayer != null)
        {
            NewPlayer.MainPlayer.RoleAttr.Signature = signatureMsg.m_str;
        }
    }
}

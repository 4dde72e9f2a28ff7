/// <summary>
/// One player in a friend list, the black list or a temporary list.
/// </summary>
public class FriendInfo
{
    public uint m_nRoleID = 0;
    public string m_strRoleName = string.Empty;
    public byte m_nSex = 0;
    public bool m_bIsVIP = false;
    public ushort m_nVIPLevel = 0;

    /// <summary>
    /// Cleared when the other player drops this player from his own lists.
    /// </summary>
    public byte m_bRelationType = 0;

    /// <summary>
    /// As FriendMsgOnlineInfo tells it: 0 while online and free to be invited.
    /// </summary>
    public byte m_State = 0;

    public void SetFriendMsgInfo(FriendMsgInfo info)
    {
        m_nRoleID = info.m_nRoleID;
        m_strRoleName = info.m_strName;
        m_bIsVIP = info.m_bIsVIP;
        m_nVIPLevel = info.m_nVIPLevel;
    }

    public void SetFriendMsgInfo(FriendMsgOnlineInfo info)
    {
        SetFriendMsgInfo((FriendMsgInfo)info);
        m_State = info.m_State;
    }
}

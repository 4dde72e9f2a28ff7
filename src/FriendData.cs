using System.Collections.Generic;

/// <summary>
/// The player's friends, black list and temporary lists (chat mates, play mates), and the players
/// the server found nearby or by search. A role is at most once in each list.
/// </summary>
public class FriendData
{
    public static List<FriendInfo> m_FriendList = new List<FriendInfo>();
    public static List<FriendInfo> m_BlackList = new List<FriendInfo>();
    public static List<FriendInfo> m_ChatMateList = new List<FriendInfo>();
    public static List<FriendInfo> m_PlayMateList = new List<FriendInfo>();
    public static List<PlayerInfo> m_nearbyPlayerList = new List<PlayerInfo>();
    public static List<PlayerInfo> m_FindPlayerList = new List<PlayerInfo>();

    public static bool IsInFriendList(uint roleId)
    {
        return Find(m_FriendList, roleId) != null;
    }

    public static bool IsInBlackList(uint roleId)
    {
        return Find(m_BlackList, roleId) != null;
    }

    /// <summary>
    /// Null when the role is not a friend.
    /// </summary>
    public static FriendInfo GetFriend(uint roleId)
    {
        return Find(m_FriendList, roleId);
    }

    /// <summary>
    /// Null when the role is not in the black list.
    /// </summary>
    public static FriendInfo GetBlackFriend(uint roleId)
    {
        return Find(m_BlackList, roleId);
    }

    /// <summary>
    /// An entry for a role already in the list replaces it.
    /// </summary>
    public static void AddFriendList(FriendInfo info)
    {
        AddOrReplace(m_FriendList, info);
    }

    public static void AddBlackList(FriendInfo info)
    {
        AddOrReplace(m_BlackList, info);
    }

    /// <summary>
    /// The black list as the server sends it, replacing the one held.
    /// </summary>
    public static void SetBlackList(List<FriendInfo> list)
    {
        m_BlackList.Clear();
        foreach (FriendInfo info in list)
        {
            AddOrReplace(m_BlackList, info);
        }
    }

    /// <summary>
    /// The removed entry, or null when the role was not a friend.
    /// </summary>
    public static FriendInfo RemoveFromFriendList(uint roleId)
    {
        return Remove(m_FriendList, roleId);
    }

    public static FriendInfo RemoveFromBlackList(uint roleId)
    {
        return Remove(m_BlackList, roleId);
    }

    /// <summary>
    /// New online state of a friend; a role that is not a friend is left out.
    /// </summary>
    public static void UpdateFriendList(FriendInfo info)
    {
        Replace(m_FriendList, info);
    }

    public static void UpdateBlackList(FriendInfo info)
    {
        AddOrReplace(m_BlackList, info);
    }

    public static void UpdatChatMate(FriendInfo info)
    {
        AddOrReplace(m_ChatMateList, info);
    }

    public static void UpdatePlayMate(FriendInfo info)
    {
        AddOrReplace(m_PlayMateList, info);
    }

    /// <summary>
    /// The name held in the friend list for the role, else the given name.
    /// </summary>
    public static string GetFriendDisplayName(uint roleId, string name)
    {
        FriendInfo friend = GetFriend(roleId);
        if (friend != null && !string.IsNullOrEmpty(friend.m_strRoleName))
        {
            return friend.m_strRoleName;
        }
        return name;
    }

    public static string GetFriendDisplayName(FriendInfo info)
    {
        return GetFriendDisplayName(info.m_nRoleID, info.m_strRoleName);
    }

    private static FriendInfo Find(List<FriendInfo> list, uint roleId)
    {
        foreach (FriendInfo info in list)
        {
            if (info.m_nRoleID == roleId)
            {
                return info;
            }
        }
        return null;
    }

    private static bool Replace(List<FriendInfo> list, FriendInfo info)
    {
        for (int i = 0; i < list.Count; i++)
        {
            if (list[i].m_nRoleID == info.m_nRoleID)
            {
                list[i] = info;
                return true;
            }
        }
        return false;
    }

    private static void AddOrReplace(List<FriendInfo> list, FriendInfo info)
    {
        if (!Replace(list, info))
        {
            list.Add(info);
        }
    }

    private static FriendInfo Remove(List<FriendInfo> list, uint roleId)
    {
        FriendInfo info = Find(list, roleId);
        if (info != null)
        {
            list.Remove(info);
        }
        return info;
    }
}

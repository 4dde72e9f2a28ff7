using System.Collections;
using System.Collections.Generic;

/// <summary>
/// The wedding room the main player is in. m_WeddingRoomId is 0 outside a room.
/// </summary>
public class MyWeddingRoomData
{
    public static uint m_WeddingRoomId = 0;
    public static string m_RoomName = string.Empty;
    public static string m_Password = string.Empty;
    public static byte m_WeddingType = 0;
    public static uint m_GroomId = 0;
    public static uint m_BrideId = 0;
    public static uint m_nBlessValue = 0;
    /// <summary>
    /// Seconds until the wedding starts; MainLogic counts it down while in a room.
    /// </summary>
    public static float m_WeddingTimeRemain = 0;
    public static byte m_RoomState = 0;
    /// <summary>
    /// Everyone in the room, the main player included.
    /// </summary>
    public static List<WeddingPlayerInfo> m_PlayerInfoList = new List<WeddingPlayerInfo>();
    /// <summary>
    /// The other players' objects, by role id.
    /// </summary>
    public static Dictionary<uint, NewPlayer> m_PlayerList = new Dictionary<uint, NewPlayer>();

    public static void SerializeWeddingRoom(WeddingRoomInfo roomInfo)
    {
        m_WeddingRoomId = roomInfo.m_nRoomID;
        m_RoomName = roomInfo.m_strRoomName;
        m_Password = roomInfo.m_strPassword;
        m_WeddingType = roomInfo.m_nWeddingType;
        m_GroomId = roomInfo.m_nGroomID;
        m_BrideId = roomInfo.m_nBrideID;
        m_nBlessValue = roomInfo.m_nBlessValue;
        m_WeddingTimeRemain = roomInfo.m_nTimeRemain;
        m_RoomState = 0;
        m_PlayerInfoList.Clear();
        m_PlayerInfoList.AddRange(roomInfo.m_PlayerList);
    }

    /// <summary>
    /// Adds or replaces the player's info. Another role gets its own player object, which takes
    /// the main player's look once its body is made; the title shows the player type.
    /// </summary>
    public static IEnumerator EnterPlayer(WeddingPlayerInfo playerInfo)
    {
        int index = m_PlayerInfoList.FindIndex(delegate(WeddingPlayerInfo info) { return info.m_nRoleID == playerInfo.m_nRoleID; });
        if (index >= 0)
        {
            m_PlayerInfoList[index] = playerInfo;
        }
        else
        {
            m_PlayerInfoList.Add(playerInfo);
        }

        NewPlayer player = GetPlayer(playerInfo.m_nRoleID);
        if (player == null)
        {
            PlayerAttr attr = new PlayerAttr();
            attr.RoleID = playerInfo.m_nRoleID;
            attr.RoleName = playerInfo.m_strRoleName;
            attr.IsBoy = playerInfo.m_bIsBoy;
            attr.Level = playerInfo.m_nLevel;
            attr.IsVIP = playerInfo.m_bIsVIP;
            attr.VIPLevel = playerInfo.m_nVIPLevel;
            player = NewPlayer.CreateLogic(attr, true);
            m_PlayerList[playerInfo.m_nRoleID] = player;

            while (!player.BodyCreated)
            {
                yield return null;
                // The player left (or the room was quit) while its body was being made.
                NewPlayer current = null;
                if (!m_PlayerList.TryGetValue(playerInfo.m_nRoleID, out current) || current != player)
                {
                    yield break;
                }
            }

            if (NewPlayer.MainPlayer != null)
            {
                player.CurrentStyle = NewPlayer.MainPlayer.CurrentStyle;
            }
        }

        if (player.RoleTitle != null)
        {
            player.RoleTitle.SetWeddingPlayerType(playerInfo.m_nPlayerType, playerInfo.m_strRoleName);
        }
    }

    public static void QuitPlayer(uint roleId)
    {
        m_PlayerInfoList.RemoveAll(delegate(WeddingPlayerInfo info) { return info.m_nRoleID == roleId; });

        NewPlayer player = null;
        if (m_PlayerList.TryGetValue(roleId, out player))
        {
            m_PlayerList.Remove(roleId);
            if (player != null)
            {
                player.DestroyPlayer();
            }
        }
    }

    public static void ChangeWeddingRoomPwd(string newPwd)
    {
        m_Password = newPwd;
    }

    public static void SetWeddingPlayerType(uint roleId, byte playerType)
    {
        WeddingPlayerInfo playerInfo = m_PlayerInfoList.Find(delegate(WeddingPlayerInfo info) { return info.m_nRoleID == roleId; });
        if (playerInfo == null)
        {
            return;
        }
        playerInfo.m_nPlayerType = playerType;

        NewPlayer player = GetPlayer(roleId);
        if (player != null && player.RoleTitle != null)
        {
            player.RoleTitle.SetWeddingPlayerType(playerType, playerInfo.m_strRoleName);
        }
    }

    /// <summary>
    /// Leaves the room: the other players go, the room data is cleared, the main player's title
    /// shows the bare name again, and the world is loaded.
    /// </summary>
    public static IEnumerator QuitRoom()
    {
        foreach (NewPlayer player in m_PlayerList.Values)
        {
            if (player != null)
            {
                player.DestroyPlayer();
            }
        }
        m_PlayerList.Clear();
        m_PlayerInfoList.Clear();

        m_WeddingRoomId = 0;
        m_RoomName = string.Empty;
        m_Password = string.Empty;
        m_WeddingType = 0;
        m_GroomId = 0;
        m_BrideId = 0;
        m_nBlessValue = 0;
        m_WeddingTimeRemain = 0;
        m_RoomState = 0;

        if (NewPlayer.MainPlayer != null && NewPlayer.MainPlayer.RoleTitle != null)
        {
            NewPlayer.MainPlayer.RoleTitle.SetWeddingPlayerType(0, NewPlayer.MainPlayer.RoleAttr.RoleName);
        }

        BackToWorldData data = new BackToWorldData();
        data.m_strTips = string.Empty;
        IEnumerator itor = MainLogic.BackToWorld(UIFlag.UI_World, data);
        while (itor.MoveNext())
        {
            yield return null;
        }
    }

    private static NewPlayer GetPlayer(uint roleId)
    {
        if (NewPlayer.MainPlayer != null && NewPlayer.MainPlayer.RoleAttr.RoleID == roleId)
        {
            return NewPlayer.MainPlayer;
        }
        NewPlayer player = null;
        m_PlayerList.TryGetValue(roleId, out player);
        return player;
    }
}

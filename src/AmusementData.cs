using System.Collections.Generic;

/// <summary>
/// 乐园房间数据（乐园、星座配对房间）及邂逅数据
/// </summary>
public class AmusementData
{
    /// <summary>
    /// 乐园里一方发起的独立事件
    /// </summary>
    public enum EventType : byte
    {
        MerryGoRound,
        SwingPusher,
        Boat,
    }

    public static uint m_RoomId = 0;
    /// <summary>
    /// 2 is the constellation room.
    /// </summary>
    public static byte m_RoomType = 0;
    public static string m_RoomName = string.Empty;
    public static string m_RoomPwd = string.Empty;
    public static uint m_HostID = 0;

    /// <summary>
    /// Everyone in the room, the main player included.
    /// </summary>
    public static List<NewPlayer> m_PlayerList = new List<NewPlayer>();

    /// <summary>
    /// The events going on, by EventType: each value is the AmusementEventParam_* of its key.
    /// </summary>
    public static Dictionary<byte, object> m_EventDic = new Dictionary<byte, object>();

    /// <summary>
    /// The action each role is doing, by role id.
    /// </summary>
    public static Dictionary<uint, byte> m_PlayerActionDic = new Dictionary<uint, byte>();

    /// <summary>
    /// Set when the room's scene and window are up.
    /// </summary>
    public static bool m_ReadyPrepareRoom = false;
    public static bool m_ConstellationFirstEnter = false;
    public static float m_ConstellationWaitPlayerTime = 60;

    // 最近一次收到的乐园邀请
    public static uint m_InviterID = 0;
    public static string m_InviterName = string.Empty;
    public static uint m_InviteRoomID = 0;

    // 邂逅
    public static PlayerInfo m_EncounterPartner = null;
    public static bool m_EncounterPhotoTaken = false;

    public static void Serialize(GameMsg_S2C_RequestCreateAmusementRoomSuc roomInfo)
    {
        DestroyRoom();

        m_RoomId = roomInfo.m_nRoomID;
        m_RoomType = roomInfo.m_nRoomType;
        m_RoomName = roomInfo.m_strRoomName;
        m_RoomPwd = roomInfo.m_strRoomPwd;
        m_HostID = roomInfo.m_nHostID;
        foreach (PlayerInfo info in roomInfo.m_PlayerList)
        {
            EnterPlayer(info);
        }

        // The constellation room opens with its scene animation once everyone is in.
        m_ConstellationFirstEnter = (m_RoomType == 2);
    }

    public static void EnterPlayer(PlayerInfo info)
    {
        if (NewPlayer.MainPlayer != null && NewPlayer.MainPlayer.RoleAttr.RoleID == info.m_nRoleID)
        {
            if (!m_PlayerList.Contains(NewPlayer.MainPlayer))
            {
                m_PlayerList.Add(NewPlayer.MainPlayer);
            }
            return;
        }

        if (GetPlayer(info.m_nRoleID) == null)
        {
            PlayerAttr attr = new PlayerAttr();
            attr.RoleID = info.m_nRoleID;
            attr.RoleName = info.m_strName;
            attr.IsBoy = (info.m_nSex == 1);
            attr.Level = info.m_nLevel;
            attr.VIPLevel = info.m_nVIPLevel;
            attr.IsVIP = (info.m_nVIPLevel > 0);
            m_PlayerList.Add(NewPlayer.CreateLogic(attr, true));
        }
    }

    public static void QuitPlayer(uint roleID)
    {
        NewPlayer player = GetPlayer(roleID);
        if (player != null)
        {
            m_PlayerList.Remove(player);
            if (player != NewPlayer.MainPlayer)
            {
                player.DestroyPlayer();
            }
        }
        m_PlayerActionDic.Remove(roleID);
    }

    public static NewPlayer GetPlayer(uint roleID)
    {
        foreach (NewPlayer player in m_PlayerList)
        {
            if (player != null && player.RoleAttr.RoleID == roleID)
            {
                return player;
            }
        }
        return null;
    }

    public static void ChangeRoomInfo(string roomName, string roomPwd)
    {
        m_RoomName = roomName;
        m_RoomPwd = roomPwd;
    }

    /// <summary>
    /// Both roles of a two-player action are doing it.
    /// </summary>
    public static void DoAction(uint roleID, uint partnerID, byte action)
    {
        m_PlayerActionDic[roleID] = action;
        if (partnerID != 0)
        {
            m_PlayerActionDic[partnerID] = action;
        }
    }

    public static void AddEvent(byte eventType, object eventParam)
    {
        m_EventDic[eventType] = eventParam;
    }

    /// <summary>
    /// The switching screen that covered the room's loading is lifted when the scene animation
    /// starts.
    /// </summary>
    public static void PlaySceneAni()
    {
        SwitchingControl.HideSwitching();
    }

    /// <summary>
    /// Destroys the other players and forgets the room; the main player stays.
    /// </summary>
    public static void DestroyRoom()
    {
        foreach (NewPlayer player in m_PlayerList)
        {
            if (player != null && player != NewPlayer.MainPlayer)
            {
                player.DestroyPlayer();
            }
        }
        m_PlayerList.Clear();
        m_EventDic.Clear();
        m_PlayerActionDic.Clear();

        m_RoomId = 0;
        m_RoomType = 0;
        m_RoomName = string.Empty;
        m_RoomPwd = string.Empty;
        m_HostID = 0;
        m_ReadyPrepareRoom = false;
        m_ConstellationFirstEnter = false;
    }
}

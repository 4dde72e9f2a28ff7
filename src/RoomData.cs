/*
 * Keeps the current room in static state. The Serialize methods reset it with DestroyRoom and fill
 * it from a room message, and the Sync, Change and player methods apply later updates. Members are
 * kept per RoleRoomType in lists indexed by position, which SetPlayer pads with nulls. Position
 * states are kept the same way, padded with Open. Lookups go by type and position, or by role ID
 * across all types. CreateAllRoomPlayer gives dancers their player objects, and quitting or
 * DestroyRoom destroys them again, except the local player's.
 */
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// The room the local player is in: dance room, live room or lantern stage. Members sit at a
/// position of their room type; an empty position holds null.
/// </summary>
public class RoomData
{
    /// <summary>
    /// Each list grows on demand, so its length is one past the highest position used, not the
    /// room's size.
    /// </summary>
    private static Dictionary<RoleRoomType, List<RoomPlayer>> s_Players = new Dictionary<RoleRoomType, List<RoomPlayer>>();
    /// <summary>
    /// Filled only by ChangeRoomPosState; a position never set is not in the list.
    /// </summary>
    private static Dictionary<RoleRoomType, List<RoomPosState>> s_PosStates = new Dictionary<RoleRoomType, List<RoomPosState>>();
    private static List<ushort> s_MaleDefaultCloth = new List<ushort>();
    private static List<ushort> s_FemaleDefaultCloth = new List<ushort>();

    public static uint RoomID { get; private set; }
    public static string RoomName { get; private set; }
    public static string RoomPwd { get; private set; }
    public static bool HasPwd { get; private set; }
    public static CreateRoomType RoomType { get; private set; }
    public static RoomDanceMode DanceMode { get; private set; }
    public static LiveRoomStatus LiveStatus { get; private set; }
    public static byte RoomColor { get; set; }

    public static byte Scene { get; private set; }
    public static ushort Music { get; private set; }
    public static SongMode Mode { get; private set; }
    public static SongLevel Level { get; private set; }
    public static string CheckKey { get; private set; }
    public static bool IsAutoMatch { get; private set; }
    public static int CountDownTime { get; set; }

    public static bool IsPlaying { get; private set; }
    public static uint[] TeamMarks { get; private set; }

    public static bool IsVoteOpen { get; set; }
    public static bool UseDefaultCloth { get; set; }
    public static int MyAuditionScore { get; set; }
    public static HeartBeatMakeFriendData HeartBeatFriend { get; set; }

    /// <summary>
    /// From the match's preparation until the room is left.
    /// </summary>
    public static bool HasInMatch { get; set; }

    /// <summary>
    /// While the mall is open from the room.
    /// </summary>
    public static bool HasInEquip { get; set; }

    /// <summary>
    /// While the room scene and window load; a match waits for it.
    /// </summary>
    public static bool IsCreatingRoom { get; set; }

    /// <summary>
    /// The room was quit while the mall was open; the mall leaves it when it closes.
    /// </summary>
    public static bool HasQuit { get; set; }
    public static RoomQuitType QuitType { get; set; }

    static RoomData()
    {
        RoomName = string.Empty;
        RoomPwd = string.Empty;
        CheckKey = string.Empty;
        // Strings and the marks start empty rather than null before any room is set.
        TeamMarks = new uint[0];
    }

    public static List<ushort> MaleDefaultCloth
    {
        // The stored list itself is returned, so a caller's changes change it.
        get { return s_MaleDefaultCloth; }
    }

    public static List<ushort> FemaleDefaultCloth
    {
        get { return s_FemaleDefaultCloth; }
    }

    /// <summary>
    /// The local player's member; null when it is not in the room.
    /// </summary>
    public static RoomPlayer Me
    {
        get
        {
            if (NewPlayer.MainPlayer == null)
            {
                return null;
            }
            // Searches every role type, so the local player is found as dancer or audience.
            return GetPlayer(NewPlayer.MainPlayer.RoleAttr.RoleID);
        }
    }

    public static void Serialize(RoomInfo info)
    {
        // The old room is cleared first, destroying its members' player objects, so nothing of it
        // carries over.
        DestroyRoom();
        RoomID = info.m_nRoomID;
        RoomName = info.m_strRoomName;
        HasPwd = info.m_bHasPwd;
        RoomPwd = info.m_strRoomPwd;
        RoomType = (CreateRoomType)info.m_nRoomType;
        RoomColor = info.m_nRoomColor;
        DanceMode = (RoomDanceMode)info.m_nDanceMode;
        ChangeChoosedMusic(info.m_nScene, info.m_nMusic, (SongMode)info.m_nMode, (SongLevel)info.m_nLevel);
        // List index i is the position, so the states must come in position order.
        for (int i = 0; i < info.m_lstDancerPosState.Count; i++)
        {
            ChangeRoomPosState(RoleRoomType.Dancer, (byte)i, (RoomPosState)info.m_lstDancerPosState[i]);
        }
        for (int i = 0; i < info.m_lstAudiencePosState.Count; i++)
        {
            ChangeRoomPosState(RoleRoomType.Audience, (byte)i, (RoomPosState)info.m_lstAudiencePosState[i]);
        }
        foreach (RoomPlayerInfo player in info.m_lstPlayer)
        {
            // Each member goes to the type and position in its own info.
            EnterPlayer(player);
        }
    }

    public static void SerializeLiveRoom(LiveRoomInfo info)
    {
        // Password, color, dance mode and position states are not read here and keep DestroyRoom's
        // defaults.
        DestroyRoom();
        RoomID = info.m_nRoomID;
        RoomName = info.m_strRoomName;
        RoomType = (CreateRoomType)info.m_nRoomType;
        LiveStatus = (LiveRoomStatus)info.m_nStatus;
        ChangeChoosedMusic(info.m_nScene, info.m_nMusic, (SongMode)info.m_nMode, (SongLevel)info.m_nLevel);
        foreach (RoomPlayerInfo player in info.m_lstPlayer)
        {
            EnterPlayer(player);
        }
    }

    /// <summary>
    /// A lantern stage is played alone: the local player is its only dancer.
    /// </summary>
    public static void SerializeLanternRoom(LanternRoomInfo info)
    {
        DestroyRoom();
        RoomType = CreateRoomType.Lantern;
        ChangeChoosedMusic(info.m_SceneID, info.m_SongID, (SongMode)info.m_Mode, (SongLevel)info.m_Level);
        if (NewPlayer.MainPlayer != null)
        {
            PlayerAttr attr = NewPlayer.MainPlayer.RoleAttr;
            RoomPlayer me = new RoomPlayer();
            me.RoleID = attr.RoleID;
            me.RoleName = attr.RoleName;
            me.IsBoy = attr.IsBoy;
            me.Level = attr.Level;
            me.IsVIP = attr.IsVIP;
            me.VIPLevel = attr.VIPLevel;
            me.RoomType = RoleRoomType.Dancer;
            // Host at dancer position 0, with RoomID and name left at DestroyRoom's values; its
            // player object is left for CreateAllRoomPlayer, which assigns the main player.
            me.IsHost = true;
            SetPlayer(RoleRoomType.Dancer, 0, me);
        }
    }

    public static void PrepareRoom(bool bAutoMatch, byte scene, ushort music, SongMode mode, SongLevel level, string checkKey)
    {
        // Sets the match's song and key on the current room without clearing it.
        IsAutoMatch = bAutoMatch;
        ChangeChoosedMusic(scene, music, mode, level);
        CheckKey = checkKey;
    }

    public static void UpdateDefaultCloth(List<ushort> maleCloth, List<ushort> femaleCloth)
    {
        // The lists are refilled in place, so references taken from the getters see the new
        // clothes.
        s_MaleDefaultCloth.Clear();
        s_MaleDefaultCloth.AddRange(maleCloth);
        s_FemaleDefaultCloth.Clear();
        s_FemaleDefaultCloth.AddRange(femaleCloth);
    }

    public static void RoomStart()
    {
        // DestroyRoom and RoomEnd clear this again.
        IsPlaying = true;
    }

    public static void RoomEnd()
    {
        IsPlaying = false;
    }

    public static void SyncState(RoleRoomType type, RoleRoomState state)
    {
        foreach (RoomPlayer player in GetPlayers(type))
        {
            // Empty positions are skipped.
            if (player != null)
            {
                player.RoomState = state;
            }
        }
    }

    /// <summary>
    /// Each array is indexed by the members' positions.
    /// </summary>
    public static void SyncMark(RoleRoomType type, byte[] place, byte[] grade, uint[] mark, uint[] exp,
                                ushort[] perfect, ushort[] cool, ushort[] good, ushort[] bad, ushort[] miss, ushort[] special)
    {
        List<RoomPlayer> players = GetPlayers(type);
        // Stops at the shorter of the position list and place; the other arrays must be at least
        // as long as place. With 4 dancer positions and 3 places, only positions 0 to 2 are
        // updated.
        for (int i = 0; i < players.Count && i < place.Length; i++)
        {
            RoomPlayer player = players[i];
            if (player == null)
            {
                continue;
            }
            player.Place = place[i];
            player.Grade = grade[i];
            player.Mark = mark[i];
            player.Exp = exp[i];
            player.Perfect = perfect[i];
            player.Cool = cool[i];
            player.Good = good[i];
            player.Bad = bad[i];
            player.Miss = miss[i];
            player.Special = special[i];
        }
    }

    /// <summary>
    /// Indexed by RoomTeamColor.
    /// </summary>
    public static void SyncTeamMark(uint[] teamMark)
    {
        // The array is stored as given, not copied.
        TeamMarks = teamMark;
    }

    public static void SyncHeartBeatMark(List<HeartBeatMarkInfo> markInfo)
    {
        foreach (HeartBeatMarkInfo info in markInfo)
        {
            // Role IDs not in the room are skipped.
            RoomPlayer player = GetPlayer(info.m_nRoleID);
            if (player != null)
            {
                player.HeartBeatMark = info.m_nMark;
            }
        }
    }

    public static void SetHeartBeatTeam(uint roleID, HeartBeatTeam team)
    {
        RoomPlayer player = GetPlayer(roleID);
        if (player != null)
        {
            player.HeartBeatTeam = team;
        }
    }

    public static void EnterPlayer(RoomPlayerInfo info)
    {
        RoomPlayer player = new RoomPlayer(info);
        // Whatever member held that position is replaced.
        SetPlayer(player.RoomType, player.RoomPos, player);
    }

    public static void QuitPlayer(RoleRoomType type, byte pos)
    {
        RoomPlayer player = GetPlayer(type, pos);
        if (player != null)
        {
            // The player object goes before the slot is cleared; the list keeps its length.
            DestroyPlayerLogic(player);
            SetPlayer(type, pos, null);
        }
    }

    public static void ReassignHost(RoleRoomType type, byte pos, RoleRoomState state, string roomPwd)
    {
        // The password is taken even when the position is empty.
        RoomPwd = roomPwd;
        RoomPlayer player = GetPlayer(type, pos);
        if (player != null)
        {
            player.IsHost = true;
            player.RoomState = state;
        }
    }

    public static void DismissOldHost(RoleRoomType type, byte pos, RoleRoomState state)
    {
        RoomPlayer player = GetPlayer(type, pos);
        if (player != null)
        {
            player.IsHost = false;
            player.RoomState = state;
        }
    }

    public static void ChangeInfo(string roomName, string roomPwd, bool hasPwd)
    {
        RoomName = roomName;
        RoomPwd = roomPwd;
        HasPwd = hasPwd;
    }

    public static void ChangeChoosedMusic(byte scene, ushort music, SongMode mode, SongLevel level)
    {
        Scene = scene;
        Music = music;
        Mode = mode;
        Level = level;
    }

    public static void ChangeType(RoleRoomType srcType, byte srcPos, RoleRoomType desType, byte desPos, RoleRoomState state, RoomTeamColor color)
    {
        RoomPlayer player = GetPlayer(srcType, srcPos);
        if (player == null)
        {
            return;
        }
        // Cleared before placing, so a move to the same type and position keeps the player; a
        // member already at the target is replaced.
        SetPlayer(srcType, srcPos, null);
        player.RoomType = desType;
        player.RoomPos = desPos;
        player.RoomState = state;
        player.TeamColor = color;
        SetPlayer(desType, desPos, player);
    }

    public static void ChangeState(RoleRoomType type, byte pos, RoleRoomState state)
    {
        RoomPlayer player = GetPlayer(type, pos);
        if (player != null)
        {
            player.RoomState = state;
        }
    }

    public static void ChangeRoomPosState(RoleRoomType type, byte pos, RoomPosState state)
    {
        List<RoomPosState> states = GetList(s_PosStates, type);
        // Pads with Open: with 2 states and pos 4, positions 2 and 3 become Open and 4 takes
        // state.
        while (states.Count <= pos)
        {
            states.Add(RoomPosState.Open);
        }
        states[pos] = state;
    }

    public static void SetDanceMode(RoomDanceMode mode)
    {
        DanceMode = mode;
    }

    public static void SetRoomPlayerTeamInfo(uint roleID, RoomTeamColor color)
    {
        RoomPlayer player = GetPlayer(roleID);
        if (player != null)
        {
            player.TeamColor = color;
        }
    }

    public static void UpdateWholeRoomTeamInfo(List<RoleRoomTeamInfo> teamInfo)
    {
        foreach (RoleRoomTeamInfo info in teamInfo)
        {
            // Role IDs not in the room are skipped by SetRoomPlayerTeamInfo.
            SetRoomPlayerTeamInfo(info.m_nRoleID, (RoomTeamColor)info.m_eRoomTeamColor);
        }
    }

    /// <summary>
    /// The dancer positions in order, empty ones as null.
    /// </summary>
    public static List<RoomPlayer> GetRoomDancers()
    {
        // A copy: members entering or leaving while CreateAllRoomPlayer waits a frame do not
        // change the list it walks, so its enumerator does not throw.
        return new List<RoomPlayer>(GetPlayers(RoleRoomType.Dancer));
    }

    private static List<RoomPlayer> GetPlayers(RoleRoomType type)
    {
        // Asking for a type creates its empty list.
        return GetList(s_Players, type);
    }

    private static RoomPlayer GetPlayer(RoleRoomType type, byte pos)
    {
        List<RoomPlayer> players = GetPlayers(type);
        // A position past the list's end gives null, like an empty one.
        return pos < players.Count ? players[pos] : null;
    }

    public static RoomPlayer GetPlayer(uint roleID)
    {
        // The first match is returned, with types searched in dictionary order.
        foreach (List<RoomPlayer> players in s_Players.Values)
        {
            foreach (RoomPlayer player in players)
            {
                if (player != null && player.RoleID == roleID)
                {
                    return player;
                }
            }
        }
        return null;
    }

    /// <summary>
    /// Gives every dancer its player object, one a frame; the local player keeps its own.
    /// </summary>
    public static IEnumerator CreateAllRoomPlayer()
    {
        foreach (RoomPlayer player in GetRoomDancers())
        {
            // Empty positions and members that already have an object are skipped, so a second run
            // only fills in the rest.
            if (player == null || player.PlayerLogic != null)
            {
                continue;
            }
            if (NewPlayer.MainPlayer != null && NewPlayer.MainPlayer.RoleAttr.RoleID == player.RoleID)
            {
                player.PlayerLogic = NewPlayer.MainPlayer;
            }
            else
            {
                // Only ID, name, sex, level and VIP data are copied from the room member into the
                // new attribute.
                PlayerAttr attr = new PlayerAttr();
                attr.RoleID = player.RoleID;
                attr.RoleName = player.RoleName;
                attr.IsBoy = player.IsBoy;
                attr.Level = player.Level;
                attr.IsVIP = player.IsVIP;
                attr.VIPLevel = player.VIPLevel;
                player.PlayerLogic = NewPlayer.CreateLogic(attr, true);
            }
            yield return null;
        }
    }

    /// <summary>
    /// The tip key that tells why the room was quit; empty when the player left by choice.
    /// </summary>
    public static string QuitTips()
    {
        if (QuitType == RoomQuitType.None || QuitType == RoomQuitType.Active)
        {
            return string.Empty;
        }
        // The key is Room_Quit followed by the QuitType member's name, or by its number when the
        // value has no name.
        return "Room_Quit" + QuitType;
    }

    /// <summary>
    /// Forgets the room and destroys the other members' player objects. The live lobby's default
    /// clothes and the audition score are kept.
    /// </summary>
    public static void DestroyRoom()
    {
        // Player objects are destroyed before the lists are dropped, while the members can still
        // be reached.
        foreach (List<RoomPlayer> players in s_Players.Values)
        {
            foreach (RoomPlayer player in players)
            {
                if (player != null)
                {
                    DestroyPlayerLogic(player);
                }
            }
        }
        s_Players.Clear();
        s_PosStates.Clear();
        RoomID = 0;
        RoomName = string.Empty;
        RoomPwd = string.Empty;
        HasPwd = false;
        RoomType = CreateRoomType.Unknown;
        DanceMode = RoomDanceMode.SINGLE;
        LiveStatus = LiveRoomStatus.Idle;
        RoomColor = 0;
        ChangeChoosedMusic(0, 0, SongMode.None, SongLevel.None);
        CheckKey = string.Empty;
        IsAutoMatch = false;
        CountDownTime = 0;
        IsPlaying = false;
        TeamMarks = new uint[0];
        IsVoteOpen = false;
        UseDefaultCloth = false;
        HeartBeatFriend = null;
        HasInMatch = false;
        HasInEquip = false;
        IsCreatingRoom = false;
        HasQuit = false;
        // QuitType is reset here too, so QuitTips must be read before the room is destroyed.
        QuitType = RoomQuitType.None;
    }

    private static void DestroyPlayerLogic(RoomPlayer player)
    {
        // The local player's object is only unlinked, never destroyed here.
        if (player.PlayerLogic != null && player.PlayerLogic != NewPlayer.MainPlayer)
        {
            player.PlayerLogic.DestroyPlayer();
        }
        player.PlayerLogic = null;
    }

    private static void SetPlayer(RoleRoomType type, byte pos, RoomPlayer player)
    {
        List<RoomPlayer> players = GetPlayers(type);
        // Pads with nulls: with 2 entries and pos 5, positions 2 to 4 stay empty and 5 takes
        // player.
        while (players.Count <= pos)
        {
            players.Add(null);
        }
        players[pos] = player;
    }

    private static List<T> GetList<T>(Dictionary<RoleRoomType, List<T>> lists, RoleRoomType type)
    {
        List<T> list;
        // A missing type gets a new list stored in the map, so later calls share it.
        if (!lists.TryGetValue(type, out list))
        {
            list = new List<T>();
            lists[type] = list;
        }
        return list;
    }
}

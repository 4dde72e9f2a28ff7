/// <summary>
/// One member of the current room, at a position of its room type (dancer or audience), with the
/// marks of the last song and, once the match is loaded, its player object.
/// </summary>
public class RoomPlayer
{
    public uint RoleID { get; set; }
    public string RoleName { get; set; }
    public bool IsBoy { get; set; }
    public ushort Level { get; set; }
    public bool IsVIP { get; set; }
    public ushort VIPLevel { get; set; }

    public RoleRoomType RoomType { get; set; }
    public byte RoomPos { get; set; }
    public RoleRoomState RoomState { get; set; }
    public bool IsHost { get; set; }
    public RoomTeamColor TeamColor { get; set; }

    /// <summary>
    /// The boss of a lantern stage, which takes no loading slot.
    /// </summary>
    public bool IsBoss { get; set; }

    public HeartBeatTeam HeartBeatTeam { get; set; }
    public uint HeartBeatMark { get; set; }
    public uint VoteCount { get; set; }

    public byte Place { get; set; }
    public byte Grade { get; set; }
    public uint Mark { get; set; }
    public uint Exp { get; set; }
    public ushort Perfect { get; set; }
    public ushort Cool { get; set; }
    public ushort Good { get; set; }
    public ushort Bad { get; set; }
    public ushort Miss { get; set; }
    public ushort Special { get; set; }

    /// <summary>
    /// Null until RoomData.CreateAllRoomPlayer; the main player's own object for the local player.
    /// </summary>
    public NewPlayer PlayerLogic { get; set; }

    public RoomPlayer()
    {
        RoleName = string.Empty;
    }

    public RoomPlayer(RoomPlayerInfo info)
    {
        RoleID = info.m_nRoleID;
        RoleName = info.m_strRoleName;
        IsBoy = (Sex_Type)info.m_nSex == Sex_Type.Male;
        Level = info.m_nLevel;
        IsVIP = info.m_bIsVIP;
        VIPLevel = info.m_nVIPLevel;
        RoomType = (RoleRoomType)info.m_nRoleRoomType;
        RoomPos = info.m_nRoleRoomPos;
        RoomState = (RoleRoomState)info.m_nRoleRoomState;
        IsHost = info.m_bIsHost;
        TeamColor = (RoomTeamColor)info.m_nRoomTeamColor;
    }
}

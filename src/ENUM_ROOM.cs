/// <summary>
/// Codes for why and where a player leaves a room, dance grades, countdown stages, seat states and
/// live room status.
/// </summary>
public enum RoomQuitType
{
    None,       //无效
    Active,     //主动退出
    NoRoom,     //房间不存在
    HostKick,   //房主踢出
    StartKick,  //进行游戏时被踢出
    EndKick,    //等待游戏被踢出
    ProcKick,   //不可以参加比赛的物品被踢出（这个还没有实现，客户端又一套流程，服务端会提供接口调用，是一个比较早期的接口）
    Logout,     //账号被登录，被踢出房间
    KickedByVIP,//被VIP踢出
    KickedByGM, //被GM踢出(服务器端不会收到该值)
    NoMusic     //歌曲不存在
}

public enum RoomQuitTo
{
    Lobby,
    World,
    LiveLobby
}

/// <summary>
/// Values start at 1, so 0 names no destination here.
/// </summary>
public enum RoomQuitToOther
{
    World = 1,
    AmusementHall = 2,
    ConstellationHall = 3           //拳王争霸
}

/// <summary>
/// Grades run from D at 1 up to SS at 6, with None 0 below them and Max 7 just past.
/// </summary>
public enum RoomDanceGrade
{
    None = 0,
    D = 1,
    C = 2,
    B = 3,
    A = 4,
    S = 5,
    SS = 6,
    Max = 7,
}

public enum MatchCountDown
{
    Ready,      //比赛准备完成
    Go,         //比赛开始
}

public enum RoomPosState
{
    Open = 0,
    Close = 1,
}

public enum LiveRoomStatus
{
    Idle,
    Preparing,
    Waiting,
    Playing,
    Ending,
    End,
}

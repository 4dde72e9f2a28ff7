public enum HotType
{
    /// <summary>
    /// 正常
    /// </summary>
    None,
    /// <summary>
    /// 全服共享舞曲
    /// </summary>
    AllServer,
    /// <summary>
    /// 房间内共享到世界推广的舞曲
    /// </summary>
    Room,
}
/// <summary>
/// NONE and MAX bracket the two real colors, so RED is 1, BLUE is 2 and MAX (3) can bound a loop or
/// array.
/// </summary>
public enum RoomTeamColor
{
    NONE,
    RED,
    BLUE,
    MAX
}
/// <summary>
/// 队伍位置
/// </summary>
public enum HeartBeatTeam
{
    NONE = 0,
    LEFT = 1,
    RIGHT = 2,
    MAX = 3,
}
/// <summary>
/// 击鼓传花回合
/// </summary>
public enum HeartBeatRoundType
{
    None,
    HB_Tranditional,
    HB_Taigu,
}
public enum RoomDanceMode
{
    /// <summary>
    /// 单人
    /// </summary>
    SINGLE,
    /// <summary>
    /// 组队
    /// </summary>
    TEAM
}
public enum SongMode
{
    None,
    /// <summary>
    /// 太鼓(black)
    /// </summary>
    Taiko,
    /// <summary>
    /// 传统(white)
    /// </summary>
    Tradition,
    /// <summary>
    /// 排键(星星)
    /// </summary>
    Osu,
    /// <summary>
    /// 节奏
    /// </summary>
    Rhythm,
    /// <summary>
    /// 心跳
    /// </summary>
    HeartBeat,
    /// <summary>
    /// 试听
    /// </summary>
    Audition,
    /// <summary>
    /// 彩虹
    /// </summary>
    Rainbow,
    /// <summary>
    /// Max is 8, one past Rainbow, so it works as a count or exclusive upper bound; add new modes
    /// above it.
    /// </summary>
    Max
}
/// <summary>
/// 舞曲等级
/// </summary>
public enum SongLevel
{
    None,
    Easy,
    Normal,
    Hard,
    Max,
}

public enum SongStar
{
    None,
    One,
    Two,
    Three,
}

public enum SongBoard
{
    /// <summary>
    /// 默认
    /// </summary>
    None,
    /// <summary>
    /// 热门
    /// </summary>
    Hot,
    /// <summary>
    /// 新歌
    /// </summary>
    New,
    Max
}

/// <summary>
/// Delegate types for handlers taking a GameMsgBase and callbacks taking a float time, plus codes
/// for async operations, scene moves, locations, score trends and movement.
/// </summary>
public delegate void NetMsgProcessor(GameMsgBase Msg);

public delegate void TimeEggCallBK(float time);

public enum AsynOpType
{
    normal,
    poolif
};

public enum SceneMove
{
    /// <summary>
    /// None is -1, so WeddingOut starts at 0 and the rest follow upward.
    /// </summary>
    None = -1,
    WeddingOut = 0,
    Amusement,
    WaitingRoom
}

public enum SenceLocationType
{
    eSenceLocationType_Unknown,
    eSenceLocationType_AmuseRoom,
    eSenceLocationType_WeddingRoom,
}

public enum LiveRoomAuditionScoreTide
{
    NoChange,
    Up,
    Down
}
/// <summary>
/// CG当前的行为模式是否完成
/// </summary>	
public enum ScrollAnType
{
    None = -1,	//行为没有完成
    Default,	//默认的行为
    Admin,		//主持人
    Player,	//玩家

}
/// <summary>
/// 玩家倍数管理
/// </summary>
public enum PlayerMoveType
{
    None,
    Walk,		//走
    Fly,		//飞

}

public enum AMUSEMENT_STROY
{
}

public enum RoleLocation
{
    /// <summary>
    /// None is -1 so World is 0; max is 5, one past LiveRoom.
    /// </summary>
    None = -1,
    World,
    Lobby,
    Room,
    LiveLobby,    //表演赛大厅
    LiveRoom,      //表演赛房间
    max
};

public enum RoleRoomState
{
    /// <summary>
    /// States are numbered by position from None 0 to End 7; inserting one renumbers the later
    /// states.
    /// </summary>
    None,       //无效状态
    Wait,       //正在等待 
    Equip,      //在换装
    Ready,      //等待比赛
    ToStart,    //到开始
    Start,      //舞曲开始
    ToEnd,      //到结束
    End,        //单曲游戏结束
};


public enum RoleRoomType
{
    None, 
    Dancer,     //舞者
    Audience,   //观众
    Operator,   //操作者
    Max,
};
/// <summary>
/// 好友推荐错误码
/// </summary>
public enum RecommendFriendsError
{
    RecommendFriendsError_Success,          //成功
    RecommendFriendsError_InCD,             //处于冷却中
    RecommendFriendsError_InvalidType,      //错误的类型
    RecommendFriendsError_NotReset          //上届不为空
}

public enum PhysicsType
{
    Player,
    NPCMinister,
    NPCGuide,
    NPCDancePartner,
    NPCLantern,
}

public enum PlayerStyleType
{
    None,
    World,
    Room,
    Stage,
    Guide,
    WeddingOut,
    WeddingIn,
    Studio,
    Amusement,
    Constellation,
    Encounter,
    Divorce,
    Create,
}

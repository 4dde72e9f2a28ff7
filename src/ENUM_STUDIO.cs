public enum ShareUIFlag
{
    None,
    Mall,
    Studio,
    Max,
}

public enum SharePlatform
{
    /// <summary>
    /// Qzone is 0, so an unset platform reads as Qzone.
    /// </summary>
    Qzone,
    SinaWeibo,
    WeChat,
}

public enum PhotoType
{
    Small,
    Big,
}

public enum LiveRoomOption
{
    ViewCard = 0,
    Vote,
    Kick,
}

public enum PrivateType
{
    Other,
    Me
}

/// <summary>
/// 舞团职位
/// </summary>
public enum PositionLev
{
    /// <summary>
    /// Ranks rise by position from JuniorMem 0 to Leader 4.
    /// </summary>
    JuniorMem,
    SeniorMem,
    Operater,
    ViceLeader,
    Leader,
}

public enum OptionListType
{
    /// <summary>
    /// 舞团大厅中的主面板选项
    /// </summary>
    DanceGroupHallOption,
    /// <summary>
    /// 舞团面板管理成员选项
    /// </summary>
    ManageDanceGroupMember,
    /// <summary>
    /// 舞团面板管理申请选项
    /// </summary>
    ManageApplication
}

public enum OptionType
{
    /// <summary>
    /// 查看
    /// </summary>
    Scan,
    /// <summary>
    /// 添加好友
    /// </summary>
    Add,
    /// <summary>
    /// 拉入黑名单
    /// </summary>
    Forbid,
    /// <summary>
    /// 设为管理
    /// </summary>
    Private,
    /// <summary>
    /// 删除好友
    /// </summary>
    Delete,
    /// <summary>
    /// 审阅留言
    /// </summary>
    ReworkNotes
}

public enum StudioActionType
{
    /// <summary>
    /// Starts at 1, so the zero default names no action type.
    /// </summary>
    Individual=1,
    Group=2
}

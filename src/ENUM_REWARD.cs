/// <summary>
/// Codes for where a reward came from, which reward window to show, and whether the UC VIP gift can
/// be claimed; each enum starts at zero with None or CantReward.
/// </summary>
public enum GetRewardFrom
{
    None,
    StudioReward,       //工作室奖励
    FresherReward,      //新手冲级礼包
    FresherQuest, //新手任务
    VipReplacement,//vip置换
    LevelUpReward,//冲级奖励
    MissionReward,//任务奖励
}


/// <summary>
/// Members take implicit values upward from None at 0, so adding one mid-list renumbers every
/// member after it.
/// </summary>
public enum RewardWndType
{
    None,
    OnlineTime_NotYetGet,
    OnlineTime_AlreadyGet,
    HourlyBasis,
    LevelUp,
    FirstRecharge,
    SignInPackage,
    OpenBox,
    OpenPackage,
    VIPLevelUp,
    RoomEndReward,
    FestivalFreeGift,
    FestivalWish,
    BlessReward,
    LuckDraw,
    PuzzleInfo,
    PuzzleReward,
    SecurityQuiz,
    FresherReward,
    DredgeMonthCardReward,
    RenewMonthCardReward,
    UCVIPReward,            //UC的vip礼包（不是月卡）
    Recompenstate,
    DanceGroupActivityReward,
    DanceGroupActivityRewardGain,
    DanceGroupActivityRewardFirstLogin,
    LanternStarReward,
    LanternStarRewardGained,
    LanternStarDustReward,
    LanternEndStageReward,
    WeddingGiftReward,
    ShareReward,
    OpenMutipleBox,
    OpenMutiplePackage,
    ActivenessRewardDetail,  //活跃度奖励详情
    ActivenessReceiveReward //领取活跃度
}

/// <summary>
/// Values run 0, 1, 2 from cannot claim, to can claim, to already claimed.
/// </summary>
public enum UCVIPRewardStatus
{
    CantReward,
    CanReward,
    HaveReward
}

public enum RecruitRewardFlag
{
   /// <summary>
   /// UnReward is 0, so an unset flag reads as not yet claimed.
   /// </summary>
   UnReward,   //未领取
   HaveReward, //已领取
   UnRecivied //未满足领取条件
}

public enum RecruitRewardType
{
    Accumulate,    //累计类型
    Cycle           //每天类型
}

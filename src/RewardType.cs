/// <summary>
/// Reward kinds: NoneVip at 0 and Vip at 1 by implicit numbering.
/// </summary>
public enum RewardType
{
    NoneVip = 0,        //非幸福小班领取的奖励
    Vip
}

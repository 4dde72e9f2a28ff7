/// <summary>
/// Functions reported through NoticeEventType.QuestFunction; each carries the number of the
/// CompleteUseFunction goal it completes.
/// </summary>
public enum FunctionAction
{
    DailySigninFunc = (int)CompleteUseFunction.UF_RewardCheckIn,
}

/// <summary>
/// An amount a quest rewards (experience, money, honor, ...).
/// </summary>
public interface IQuestReward
{
    int Value { get; }
}

/// <summary>
/// A quest reward holding a single integer amount, set when it is constructed.
/// </summary>
public class QuestRewardValue : IQuestReward
{
    public int Value { get; private set; }

    public QuestRewardValue(int nValue)
    {
        Value = nValue;
    }
}

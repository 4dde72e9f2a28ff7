/// <summary>
/// A quest's group in the quest table (QuestBaseInfo.GroupID). GROW to MARRIAGE is the whole
/// range; 0 is none of them.
/// </summary>
public enum eQuestGroupType
{
    GROW = 1,
    GUIDE,
    DALIY,
    ACTIVITY,
    NORMAL,
    DANCE_GROUP,
    MARRIAGE,
}

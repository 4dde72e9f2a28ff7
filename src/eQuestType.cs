/// <summary>
/// Quest types, numbered as the quest table header's group IDs; 0 is none of them.
/// </summary>
public enum eQuestType
{
    MAIN_QUEST = 1,
    EVERYDAY_QUEST,
    HOLIDAY_QUEST,
    NORMAL_QUEST,
    DANCEGROUP_QUEST,
    MARRIAGE_QUEST,
}

/// <summary>
/// Quest states as the server sends them, in QuestState's numbering: a quest not yet taken is
/// acceptable, FINISH waits for its reward, END has been rewarded and leaves the list.
/// </summary>
public class quest_state
{
    public const byte QUEST_STATE_ACCEPTABLE = (byte)QuestState.UnRead;
    public const byte QUEST_STATE_FINISH = (byte)QuestState.UnAward;
    public const byte QUEST_STATE_END = (byte)QuestState.HaveAward;
}

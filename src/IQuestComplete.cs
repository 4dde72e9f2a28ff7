/// <summary>
/// A goal a quest is completed by. Load reads the goal's data after its type in the quest table.
/// </summary>
public interface IQuestComplete
{
    Quest_Complete_Type CompleteType { get; }
    void Load(XQFileStream file);

    /// <summary>
    /// The goal as the mission window lists it, with the quest's progress where the goal counts.
    /// </summary>
    string GetCompleteString(QuestItem qItem);
}

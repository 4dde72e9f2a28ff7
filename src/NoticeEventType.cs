/// <summary>
/// Messenger event names that QuestData listens to for the goals the client completes.
/// </summary>
public class NoticeEventType
{
    public const string QuestFunction = "QuestFunction";
    public const string QuestAddDanceGroup = "QuestAddDanceGroup";
}

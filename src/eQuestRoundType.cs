/// <summary>
/// An enum whose only value, NONE, is zero, the enum's default.
/// </summary>
public enum eQuestRoundType
{
    NONE = 0,
}

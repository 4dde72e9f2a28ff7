/// <summary>
/// Three record pages numbered 1 to 3, with Max at 4.
/// </summary>
public enum RecordPageType
{
    RecordPageType_Tod = 1,
    RecordPageType_Yes = 2,
    RecordPageType_BefYe = 3,
    Max
}

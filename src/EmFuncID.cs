/// <summary>
/// Functions whose use the quests count (NoticeEventType.QuestFunction), by their
/// CompleteUseFunction number.
/// </summary>
public enum EmFuncID
{
    Mall = (int)CompleteUseFunction.UF_BuyItem,
}

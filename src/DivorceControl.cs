/// <summary>
/// The divorce's states, the errors its failure replies carry and the kinds of its actions.
/// </summary>
public class DivorceControl
{
    /// <summary>
    /// DivorceData.m_DivorceState.
    /// </summary>
    public enum DivorceState
    {
        State_None = 0,
        State_InProgress = 1,
        State_Completed = 2,
    }

    /// <summary>
    /// The failures that offer to buy the item the request needs.
    /// </summary>
    public enum DivorceError
    {
        Error_NoItem = 1,
        Error_NoCompulsoryItem = 2,
    }

    /// <summary>
    /// DivorceActionInfo.m_ActionType: the numbers of DivorceActionType, and a system entry after
    /// them.
    /// </summary>
    public enum DivorceAction
    {
        Action_Chat = DivorceActionType.DA_Chat,
        Action_System = DivorceActionType.DA_MarryWithHomosexual + 1,
    }
}

/// <summary>
/// The new-player guide: the quest that leads it, that quest's state, and the current step with
/// its tip.
/// </summary>
public partial class NewGuideData
{
    public static ushort m_GuideQuestID = 0;
    public static byte m_GuideQuestState = 0;
    public static NewGuideStep m_CurrentGuideStep = NewGuideStep.None;
    public static string m_GuideTips = string.Empty;

    /// <summary>
    /// Whether a guide arrow also dims the screen around what it points at.
    /// </summary>
    public static bool m_GuideBlocking = false;

    /// <summary>
    /// A quest that leads a guide step makes it current. A freshly accepted quest (bNewAccept)
    /// takes the guide over; one from a reloaded quest list leaves another running guide alone.
    /// </summary>
    public static void SetNewGuideStep(ushort nQuestID, byte nQuestState, QuestGuide guide, bool bNewAccept)
    {
        if (!bNewAccept && m_GuideQuestID != 0 && m_GuideQuestID != nQuestID)
        {
            return;
        }

        m_GuideQuestID = nQuestID;
        m_GuideQuestState = nQuestState;
        m_CurrentGuideStep = guide.Step;
        m_GuideTips = guide.Tips;
    }

    /// <summary>
    /// Follows the guide quest's state; the guide ends when its quest ends.
    /// </summary>
    public static void CheckNewGuideStep(ushort nQuestID, byte nQuestState)
    {
        if (nQuestID == 0 || nQuestID != m_GuideQuestID)
        {
            return;
        }

        m_GuideQuestState = nQuestState;
        if (nQuestState == quest_state.QUEST_STATE_END)
        {
            ClearNewGuideStep();
        }
    }

    public static void ClearNewGuideStep()
    {
        m_GuideQuestID = 0;
        m_GuideQuestState = 0;
        m_CurrentGuideStep = NewGuideStep.None;
        m_GuideTips = string.Empty;
    }
}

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
    /// Set when the guide quest ends, with the step it led in m_TempGuideStep: the mission window,
    /// where its reward is claimed, ends that step as it closes unless another quest has taken the
    /// guide over meanwhile.
    /// </summary>
    public static bool m_GuideStepComplete = false;
    public static NewGuideStep m_TempGuideStep = NewGuideStep.None;

    /// <summary>
    /// Follows the guide quest's state; the step is complete when its quest ends.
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
            m_GuideStepComplete = true;
            m_TempGuideStep = m_CurrentGuideStep;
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

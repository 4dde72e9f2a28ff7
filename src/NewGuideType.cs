/// <summary>
/// States of the guide quest (NewGuideData.m_GuideQuestState) the guide steps test: at
/// NewGuideEnd the quest is done and waits for its reward.
/// </summary>
public enum NewGuideType : byte
{
    NewGuideEnd = quest_state.QUEST_STATE_FINISH,
}

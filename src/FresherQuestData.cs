using System.Collections.Generic;

/// <summary>
/// The new player's quests as the server sends them, and how many of their rewards wait to be
/// taken.
/// </summary>
public class FresherQuestData
{
    public static List<CFresherQuestDoc> m_QuestList = new List<CFresherQuestDoc>();
    public static ushort m_nUnRewardCount = 0;
}

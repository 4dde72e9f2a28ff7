using System.Collections.Generic;

/// <summary>
/// A quest of the player as the server reports it; m_nState is a quest_state value.
/// </summary>
public class QuestItem
{
    public ushort m_nQuestID = 0;
    public byte m_nType = 0;
    public string m_strName = string.Empty;
    public byte m_nState = 0;
    public string m_strDes = string.Empty;
    public List<QuestTargetSend> m_listTarget = new List<QuestTargetSend>();
    public int m_nMoney = 0;
    public int m_nExp = 0;
}

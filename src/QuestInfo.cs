/*
 * Decodes one quest as the server sends it: ID, type, name, state and description, then a counted
 * list of targets, then money and experience.
 */
using System.Collections.Generic;

public class QuestInfo
{
    public ushort m_nQuestID = 0;
    public byte m_nType = 0;
    public string m_strName = string.Empty;
    public byte m_nState = 0;
    public string m_strDes = string.Empty;
    public ushort m_nTargetCount = 0;
    public List<QuestTargetSend> m_listTarget = new List<QuestTargetSend>();
    public int m_nMoney = 0;
    public int m_nExp = 0;

    public void doDecode(NetReadBuffer DataIn)
    {
        m_nQuestID = DataIn.GetUShort();
        m_nType = DataIn.GetByte();
        m_strName = DataIn.GetPerfixString();
        m_nState = DataIn.GetByte();
        m_strDes = DataIn.GetPerfixString();
        // Cleared so a reused object holds only this message's targets; m_nTargetCount keeps the
        // count that was read.
        m_listTarget.Clear();
        m_nTargetCount = DataIn.GetUShort();
        for (int i = 0; i < m_nTargetCount; i++)
        {
            QuestTargetSend item = new QuestTargetSend();
            item.doDecode(DataIn);
            m_listTarget.Add(item);
        }
        // Money and experience follow the last target, so every target must decode fully for these
        // two to line up.
        m_nMoney = DataIn.GetInt();
        m_nExp = DataIn.GetInt();
    }
}

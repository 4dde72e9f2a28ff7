using System.Collections.Generic;

/// <summary>
/// The quest table (GameMsg_S2C_SendQuestNewStaticBinData): its header, then its quests by ID.
/// </summary>
public class CQuestNewMgr
{
    public QuestHeader Header = new QuestHeader();

    private Dictionary<uint, CQuestDocNew> m_Quests = new Dictionary<uint, CQuestDocNew>();

    public void Load(byte[] data)
    {
        XQFileStream file = new XQFileStream(data);
        Header.Load(file);
        StaticData.LoadRows(file, m_Quests);
    }

    /// <summary>
    /// Null for a quest the table does not hold.
    /// </summary>
    public CQuestDocNew GetQuestByID(ushort nQuestID)
    {
        CQuestDocNew doc;
        m_Quests.TryGetValue(nQuestID, out doc);
        return doc;
    }
}

using System.Collections.Generic;

/// <summary>
/// The old quest table, by quest ID.
/// </summary>
public class CQuestMgr
{
    private Dictionary<uint, CQuestDoc> m_Quests = new Dictionary<uint, CQuestDoc>();

    public void Load(byte[] data)
    {
        StaticData.LoadRows(new XQFileStream(data), m_Quests);
    }

    public CQuestDoc GetQuestByID(ushort nQuestID)
    {
        CQuestDoc doc;
        m_Quests.TryGetValue(nQuestID, out doc);
        return doc;
    }
}

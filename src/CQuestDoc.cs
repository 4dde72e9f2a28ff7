/// <summary>
/// A row of the old quest table (GameMsg_S2C_SendQuestStaticBinData): the quest's ID, name and
/// description.
/// </summary>
public class CQuestDoc : IStaticDataBase
{
    public ushort m_nQuestID = 0;
    public string m_strName = string.Empty;
    public string m_strDes = string.Empty;

    public uint ID
    {
        get { return m_nQuestID; }
    }

    public bool Load(XQFileStream file)
    {
        m_nQuestID = file.ReadUShort();
        m_strName = file.ReadString();
        m_strDes = file.ReadString();
        return true;
    }
}

/// <summary>
/// A row of the item table: the item type (its ID) and its name.
/// </summary>
public class CItemInfo : IStaticDataBase
{
    public ushort m_nType = 0;
    public string m_strName = string.Empty;

    public uint ID
    {
        get { return m_nType; }
    }

    public bool Load(XQFileStream file)
    {
        m_nType = file.ReadUShort();
        m_strName = file.ReadString();
        return true;
    }
}

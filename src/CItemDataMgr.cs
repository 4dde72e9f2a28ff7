using System.Collections.Generic;

/// <summary>
/// The item table, by item type, as the server sends it (GameMsg_S2C_SynExtendItemBinData).
/// </summary>
public class CItemDataMgr
{
    private Dictionary<uint, CItemInfo> m_Items = new Dictionary<uint, CItemInfo>();

    public void Load(byte[] data)
    {
        StaticData.LoadRows(new XQFileStream(data), m_Items);
    }

    /// <summary>
    /// Null for an item the table does not hold.
    /// </summary>
    public CItemInfo GetByID(uint nItemType)
    {
        CItemInfo info;
        m_Items.TryGetValue(nItemType, out info);
        return info;
    }
}

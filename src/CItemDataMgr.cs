using System.Collections.Generic;

/// <summary>
/// The item table, by item type, as the server sends it (GameMsg_S2C_SynExtendItemBinData), and
/// how wings move their riders, from data/ItemAniInfo.txt.
/// </summary>
public class CItemDataMgr
{
    private Dictionary<uint, CItemInfo> m_Items = new Dictionary<uint, CItemInfo>();
    private Dictionary<ushort, CItemAniInfo> m_ItemAnis;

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

    /// <summary>
    /// Null for an item that moves its rider no way of its own.
    /// </summary>
    public CItemAniInfo GetItemAniInfoByID(ushort nItemType)
    {
        if (m_ItemAnis == null)
        {
            m_ItemAnis = new Dictionary<ushort, CItemAniInfo>();
            foreach (KeyValuePair<string, string> kvp in StaticData.LoadKeyValueFile("ItemAniInfo.txt"))
            {
                string[] parts = kvp.Value.Split(',');
                CItemAniInfo info = new CItemAniInfo();
                info.m_nType = ushort.Parse(kvp.Key);
                info.m_MoveState = byte.Parse(parts[0]);
                info.m_strPlayerIdleAni = parts[1];
                info.m_strPlayerMoveAni = parts[2];
                info.m_strWingMoveAni = parts[3];
                m_ItemAnis[info.m_nType] = info;
            }
        }
        CItemAniInfo aniInfo;
        m_ItemAnis.TryGetValue(nItemType, out aniInfo);
        return aniInfo;
    }
}

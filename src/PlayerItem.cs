using System.Collections.Generic;

/// <summary>
/// The items a player holds and the cloth he wears, one a position. Another player's come with his
/// item packet: the cloth he wears.
/// </summary>
public class PlayerItem
{
    private List<CItemBase> m_Items = new List<CItemBase>();
    private Dictionary<ItemCloth_Type, CEquipItem> m_Equips = new Dictionary<ItemCloth_Type, CEquipItem>();

    /// <summary>
    /// The main player's come with the role: the items in his bag.
    /// </summary>
    public PlayerItem(List<CEquipItem> itemPacket, List<CItemBase> bag = null)
    {
        if (bag != null)
        {
            m_Items.AddRange(bag);
        }
        if (itemPacket != null)
        {
            foreach (CEquipItem item in itemPacket)
            {
                m_Items.Add(item);
                m_Equips[item.ClothPos] = item;
            }
        }
    }

    /// <summary>
    /// An item packet: a u16 count, then each item (a cloth worn, an item of the bag).
    /// </summary>
    public static List<T> DecodePacket<T>(NetReadBuffer DataIn) where T : CItemBase, new()
    {
        List<T> items = new List<T>();
        ushort nCount = DataIn.GetUShort();
        for (int i = 0; i < nCount; i++)
        {
            T item = new T();
            item.doDecode(DataIn);
            items.Add(item);
        }
        return items;
    }

    public IEnumerable<CEquipItem> AllEquips
    {
        get { return m_Equips.Values; }
    }

    public uint GetItemTotalCount(ushort nType)
    {
        uint nCount = 0;
        foreach (CItemBase item in m_Items)
        {
            if (item.ItemInfo.m_nType == nType)
            {
                nCount += item.Count;
            }
        }
        return nCount;
    }

    /// <summary>
    /// Null when the player holds none of the type.
    /// </summary>
    public CItemBase GetItemByType(ushort nType)
    {
        foreach (CItemBase item in m_Items)
        {
            if (item.ItemInfo.m_nType == nType)
            {
                return item;
            }
        }
        return null;
    }

    /// <summary>
    /// Null when nothing is worn there.
    /// </summary>
    public CEquipItem GetCurrentEquip(ItemCloth_Type pos)
    {
        CEquipItem item;
        m_Equips.TryGetValue(pos, out item);
        return item;
    }
}

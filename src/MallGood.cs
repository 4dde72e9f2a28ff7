using System.Collections.Generic;

/// <summary>
/// Goods the mall sells: the item, the currency it is paid in (Money_Type), its price and, for
/// rebate goods, the lower price it sells at now, and the mall tabs it is listed under.
/// </summary>
public class MallGood
{
    public ushort m_nType = 0;
    public byte m_nPayType = 0;
    public uint m_nPrice = 0;

    /// <summary>
    /// 0 when the goods sell at m_nPrice.
    /// </summary>
    public uint m_nRebatePrice = 0;

    public List<GoodsType> m_ListGoodsType = new List<GoodsType>();

    /// <summary>
    /// The item table's row of the goods; null while the table lacks it.
    /// </summary>
    public CItemInfo m_ItemInfo = null;

    public bool IsRebate
    {
        get { return m_nRebatePrice != 0; }
    }

    /// <summary>
    /// The price paid now.
    /// </summary>
    public uint ActualPrice
    {
        get { return IsRebate ? m_nRebatePrice : m_nPrice; }
    }

    /// <summary>
    /// Precious goods are bought only one by one, never in a cart.
    /// </summary>
    public bool IsPrecious
    {
        get { return m_ListGoodsType.Contains(GoodsType.PRECIOUS); }
    }

    public void doDecode(NetReadBuffer DataIn)
    {
        m_nType = DataIn.GetUShort();
        m_nPayType = DataIn.GetByte();
        m_nPrice = DataIn.GetUInt();
        m_nRebatePrice = DataIn.GetUInt();
        m_ListGoodsType.Clear();
        ushort nCount = DataIn.GetUShort();
        for (int i = 0; i < nCount; i++)
        {
            m_ListGoodsType.Add((GoodsType)DataIn.GetByte());
        }
        m_ItemInfo = StaticData.ItemDataMgr.GetByID(m_nType);
    }

    /// <summary>
    /// True when other no longer sells as this does (another currency or price).
    /// </summary>
    public bool IsGoodsChanged(MallGood other)
    {
        return other == null || other.m_nPayType != m_nPayType || other.m_nPrice != m_nPrice || other.m_nRebatePrice != m_nRebatePrice;
    }
}

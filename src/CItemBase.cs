/// <summary>
/// An item a player holds: its row of the item table and how many of it.
/// </summary>
public class CItemBase
{
    public CItemInfo ItemInfo;
    public uint Count = 1;

    /// <summary>
    /// An item of the role's bag: its type, then its count.
    /// </summary>
    public virtual void doDecode(NetReadBuffer DataIn)
    {
        SetType(DataIn.GetUShort());
        Count = DataIn.GetUInt();
    }

    /// <summary>
    /// An item type the item table does not hold yet still gets a row with that type.
    /// </summary>
    protected void SetType(ushort nType)
    {
        ItemInfo = StaticData.ItemDataMgr.GetByID(nType);
        if (ItemInfo == null)
        {
            ItemInfo = new CItemInfo();
            ItemInfo.m_nType = nType;
        }
    }
}

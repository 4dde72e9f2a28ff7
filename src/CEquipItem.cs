/// <summary>
/// A cloth a player wears, at its position on the body.
/// </summary>
public class CEquipItem : CItemBase
{
    public ItemCloth_Type ClothPos;

    /// <summary>
    /// An item type the item table does not hold yet still gets a row with that type.
    /// </summary>
    public void doDecode(NetReadBuffer DataIn)
    {
        ushort nType = DataIn.GetUShort();
        ClothPos = (ItemCloth_Type)DataIn.GetByte();
        ItemInfo = StaticData.ItemDataMgr.GetByID(nType);
        if (ItemInfo == null)
        {
            ItemInfo = new CItemInfo();
            ItemInfo.m_nType = nType;
        }
    }
}

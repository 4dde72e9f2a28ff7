/// <summary>
/// A group-buying entry decoded in wire order: a ushort index, then the RewardItemElem, then a uint
/// price, then a byte pay type.
/// </summary>
public class GroupBuyingItem
{
    public ushort m_ItemIndex = 0;
    public RewardItemElem m_Item = new RewardItemElem();
    public uint m_Price = 0;
    public byte m_PayType = 0;

    public void doDecode(NetReadBuffer DataIn)
    {
        m_ItemIndex = DataIn.GetUShort();
        m_Item.doDecode(DataIn);
        m_Price = DataIn.GetUInt();
        m_PayType = DataIn.GetByte();
    }
}

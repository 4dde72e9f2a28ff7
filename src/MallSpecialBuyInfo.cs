/// <summary>
/// The group-buying item a confirm box is about to buy.
/// </summary>
public class MallSpecialBuyInfo
{
    public ushort m_Index = 0;
    public ushort m_ItemID = 0;
    public uint m_Price = 0;
    public byte m_Paytype = 0;
}

/// <summary>
/// A money prize, tagged Money. After the base class's draw item type byte, it reads a currency
/// byte, cast to Money_Type, and then a uint amount.
/// </summary>
public class LuckDrawMoneyPrize : LuckDrawPrizeBase
{
    public Money_Type m_nCurrencyType = Money_Type.None;
    public uint m_nAmount = 0;

    public LuckDrawMoneyPrize()
    {
        m_nType = ELuckDrawPrizeType.Money;
    }

    public override void doDecode(NetReadBuffer DataIn)
    {
        base.doDecode(DataIn);
        m_nCurrencyType = (Money_Type)DataIn.GetByte();
        m_nAmount = DataIn.GetUInt();
    }
}

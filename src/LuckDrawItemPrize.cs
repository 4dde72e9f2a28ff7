/// <summary>
/// An item prize. The base class reads the draw item type byte, then the RewardItemElem is read.
/// The constructor tags the prize as Item.
/// </summary>
public class LuckDrawItemPrize : LuckDrawPrizeBase
{
    public RewardItemElem m_ItemElem = new RewardItemElem();

    public LuckDrawItemPrize()
    {
        m_nType = ELuckDrawPrizeType.Item;
    }

    public override void doDecode(NetReadBuffer DataIn)
    {
        base.doDecode(DataIn);
        m_ItemElem.doDecode(DataIn);
    }
}

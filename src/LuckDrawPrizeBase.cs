/// <summary>
/// The part shared by all prizes. m_nType stays Max unless a subclass constructor sets it, and
/// doDecode reads only the draw item type byte.
/// </summary>
public class LuckDrawPrizeBase
{
    public ELuckDrawPrizeType m_nType = ELuckDrawPrizeType.Max;
    public ELuckDrawItemType m_DrawItemType = ELuckDrawItemType.White;

    public virtual void doDecode(NetReadBuffer DataIn)
    {
        m_DrawItemType = (ELuckDrawItemType)DataIn.GetByte();
    }
}

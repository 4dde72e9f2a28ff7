/// <summary>
/// One reward item: its ID and count as ushorts, then the int m_nMatune, decoded in that order.
/// </summary>
public class RewardItemElem
{
    public ushort m_nItemID = 0;
    public ushort m_nCount = 0;
    public int m_nMatune = 0;

    public void doDecode(NetReadBuffer DataIn)
    {
        m_nItemID = DataIn.GetUShort();
        m_nCount = DataIn.GetUShort();
        m_nMatune = DataIn.GetInt();
    }
}

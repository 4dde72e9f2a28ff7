/// <summary>
/// The cool-down of one item type: the seconds left before it can be used again.
/// </summary>
public class ItemCoolDown
{
    public ushort m_nItemType = 0;
    public int m_nCoolDownTime = 0;

    public void doDecode(NetReadBuffer DataIn)
    {
        m_nItemType = DataIn.GetUShort();
        m_nCoolDownTime = DataIn.GetInt();
    }
}

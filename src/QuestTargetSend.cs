/// <summary>
/// One quest target as sent: a type byte, an item ushort, then the required and completed counts as
/// ushorts.
/// </summary>
public class QuestTargetSend
{
    public byte m_ntype = 0;
    public ushort m_nItem = 0;
    public ushort m_nRequireCount = 0;
    public ushort m_nCompleteCount = 0;

    public void doDecode(NetReadBuffer DataIn)
    {
        m_ntype = DataIn.GetByte();
        m_nItem = DataIn.GetUShort();
        m_nRequireCount = DataIn.GetUShort();
        m_nCompleteCount = DataIn.GetUShort();
    }
}

public partial class MallGood
{
    public ushort m_nType = 0;

    public void doDecode(NetReadBuffer DataIn)
    {
        m_nType = DataIn.GetUShort();
    }
}

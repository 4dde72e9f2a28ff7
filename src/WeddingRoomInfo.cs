public class WeddingRoomInfo
{
    public byte m_nWeddingType = 0;

    public void doDecode(NetReadBuffer DataIn)
    {
        m_nWeddingType = DataIn.GetByte();
    }
}

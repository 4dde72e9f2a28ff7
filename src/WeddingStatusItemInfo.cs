public class WeddingStatusItemInfo
{
    public uint m_nPairId = 0;

    public void doDecode(NetReadBuffer DataIn)
    {
        m_nPairId = DataIn.GetUInt();
    }
}

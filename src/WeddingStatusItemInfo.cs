/// <summary>
/// A wedding in the hall's record list: the couple (its pair id) and the blessings it got.
/// </summary>
public class WeddingStatusItemInfo
{
    public uint m_nPairId = 0;
    public string m_strGroomName = string.Empty;
    public string m_strBrideName = string.Empty;
    public uint m_nBlessingValue = 0;

    public void doDecode(NetReadBuffer DataIn)
    {
        m_nPairId = DataIn.GetUInt();
        m_strGroomName = DataIn.GetPerfixString();
        m_strBrideName = DataIn.GetPerfixString();
        m_nBlessingValue = DataIn.GetUInt();
    }
}

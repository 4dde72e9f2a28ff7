/// <summary>
/// A star level of the dance group activity and the power it takes.
/// </summary>
public class DanceGroupActivityStarBaseInfo
{
    public ushort m_nStarLevel = 0;
    public uint m_nNeedPowerValue = 0;

    public void doDecode(NetReadBuffer DataIn)
    {
        m_nStarLevel = DataIn.GetUShort();
        m_nNeedPowerValue = DataIn.GetUInt();
    }
}

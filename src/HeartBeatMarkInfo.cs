/// <summary>
/// Pairs a role id with its mark. Both are read as uint.
/// </summary>
public class HeartBeatMarkInfo
{
    public uint m_nRoleID = 0;
    public uint m_nMark = 0;

    public void doDecode(NetReadBuffer DataIn)
    {
        m_nRoleID = DataIn.GetUInt();
        m_nMark = DataIn.GetUInt();
    }
}

public class DanceGroupMember
{
    public uint m_nRoleId = 0;

    public void doDecode(NetReadBuffer DataIn)
    {
        m_nRoleId = DataIn.GetUInt();
    }
}

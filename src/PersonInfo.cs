public class PersonInfo
{
    public uint m_nRoleId = 0;
    public string m_roleName = string.Empty;
    public byte m_cSex = 0;
    public byte m_cSkin = 0;

    public void doDecode(NetReadBuffer DataIn)
    {
        m_nRoleId = DataIn.GetUInt();
        m_roleName = DataIn.GetPerfixString();
        m_cSex = DataIn.GetByte();
        m_cSkin = DataIn.GetByte();
    }
}

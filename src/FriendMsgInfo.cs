/// <summary>
/// Decodes a friend entry: role id, length-prefixed name, two call bytes, VIP flag and VIP level,
/// read in that order.
/// </summary>
public class FriendMsgInfo
{
    public uint m_nRoleID = 0;
    public string m_strName = string.Empty;
    public byte m_bCallBy = 0;
    public byte m_bCallTo = 0;
    public bool m_bIsVIP = false;
    public ushort m_nVIPLevel = 0;

    public void doDecode(NetReadBuffer DataIn)
    {
        m_nRoleID = DataIn.GetUInt();
        m_strName = DataIn.GetPerfixString();
        m_bCallBy = DataIn.GetByte();
        m_bCallTo = DataIn.GetByte();
        m_bIsVIP = DataIn.GetBool();
        m_nVIPLevel = DataIn.GetUShort();
    }
}

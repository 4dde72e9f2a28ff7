/// <summary>
/// Holds one player's wedding-related data, filled by doDecode, which reads each field from the
/// buffer in declaration order; that order must match the order in which the data was written.
/// </summary>
public class WeddingPlayerInfo
{
    public uint m_nRoleID = 0;
    public string m_strRoleName = string.Empty;
    public bool m_bIsBoy = false;
    public ushort m_nLevel = 0;
    public bool m_bIsVIP = false;
    public ushort m_nVIPLevel = 0;
    public byte m_nPlayerType = 0;

    public void doDecode(NetReadBuffer DataIn)
    {
        m_nRoleID = DataIn.GetUInt();
        m_strRoleName = DataIn.GetPerfixString();
        m_bIsBoy = DataIn.GetBool();
        m_nLevel = DataIn.GetUShort();
        m_bIsVIP = DataIn.GetBool();
        m_nVIPLevel = DataIn.GetUShort();
        m_nPlayerType = DataIn.GetByte();
    }
}

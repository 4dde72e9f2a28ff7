/// <summary>
/// Holds one couple's blessing card read from a server message. doDecode reads the twelve fields in
/// declaration order: eight as u32, m_rankId as a signed int, and the two names and the declaration
/// through GetPerfixString. The field order must therefore match the sender's layout.
/// </summary>
public class WeddingBlessCardInfo
{
    public uint m_coupleId = 0;
    public uint m_maleRoleId = 0;
    public string m_maleRoleName = string.Empty;
    public uint m_femaleRoleId = 0;
    public string m_femaleRoleName = string.Empty;
    public uint m_nSmallRoleId = 0;
    public uint m_coupleData = 0;
    public uint m_marriageData = 0;
    public uint m_blessingValue = 0;
    public int m_rankId = 0;
    public uint m_intimacy = 0;
    public string m_loveDeclaration = string.Empty;

    public void doDecode(NetReadBuffer DataIn)
    {
        m_coupleId = DataIn.GetUInt();
        m_maleRoleId = DataIn.GetUInt();
        m_maleRoleName = DataIn.GetPerfixString();
        m_femaleRoleId = DataIn.GetUInt();
        m_femaleRoleName = DataIn.GetPerfixString();
        m_nSmallRoleId = DataIn.GetUInt();
        m_coupleData = DataIn.GetUInt();
        m_marriageData = DataIn.GetUInt();
        m_blessingValue = DataIn.GetUInt();
        m_rankId = DataIn.GetInt();
        m_intimacy = DataIn.GetUInt();
        m_loveDeclaration = DataIn.GetPerfixString();
    }
}

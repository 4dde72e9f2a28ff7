/// <summary>
/// One line of the dance group's record.
/// </summary>
public class DanceGroupRecordInfo
{
    public uint m_nRoleID = 0;
    public string m_strRoleName = string.Empty;
    public uint m_nTime = 0;
    public string m_strContent = string.Empty;

    public void doDecode(NetReadBuffer DataIn)
    {
        m_nRoleID = DataIn.GetUInt();
        m_strRoleName = DataIn.GetPerfixString();
        m_nTime = DataIn.GetUInt();
        m_strContent = DataIn.GetPerfixString();
    }
}

/// <summary>
/// A role asking to join the dance group.
/// </summary>
public class ApplyMemberInfo
{
    public uint m_nRoleId = 0;
    public string m_strRoleName = string.Empty;

    public void doDecode(NetReadBuffer DataIn)
    {
        m_nRoleId = DataIn.GetUInt();
        m_strRoleName = DataIn.GetPerfixString();
    }
}

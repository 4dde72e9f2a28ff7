/// <summary>
/// Decodes one dance group member as role id, length-prefixed name and position byte, in that
/// order.
/// </summary>
public class DanceGroupMember
{
    public uint m_nRoleId = 0;
    public string m_strRoleName = string.Empty;
    /// <summary>
    /// The member's position (DanceGroupMemberPosition).
    /// </summary>
    public byte m_nTitle = 0;

    public void doDecode(NetReadBuffer DataIn)
    {
        m_nRoleId = DataIn.GetUInt();
        m_strRoleName = DataIn.GetPerfixString();
        m_nTitle = DataIn.GetByte();
    }
}

/// <summary>
/// A room member's team as sent: the role ID, then the team color byte.
/// </summary>
public class RoleRoomTeamInfo
{
    public uint m_nRoleID = 0;
    public byte m_eRoomTeamColor = 0;

    public void doDecode(NetReadBuffer DataIn)
    {
        m_nRoleID = DataIn.GetUInt();
        m_eRoomTeamColor = DataIn.GetByte();
    }
}

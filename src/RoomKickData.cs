/// <summary>
/// The player who kicked the local player out of the room, for the room kick window.
/// </summary>
public class RoomKickData
{
    public uint m_nRoleID = 0;
    public string m_strRoleName = string.Empty;
    public bool m_bIsVIP = false;
    public ushort m_nVIPLevel = 0;
}

/// <summary>
/// A room invitation, as the invitation window gets it from the message box.
/// </summary>
public class InviteeData
{
    public uint RoomID { get; set; }
    public SongMode SongMode { get; set; }
    public string InviterName { get; set; }
    public uint RoleId { get; set; }
    public bool m_bIsVIP = false;
    public ushort m_nVIPLevel = 0;
}

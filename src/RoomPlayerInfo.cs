/// <summary>
/// Holds one player's entry in a room. doDecode reads the fields from the buffer's current position
/// in declaration order and leaves the buffer just past them, which lets RoomInfo.doDecode read
/// several players back to back.
/// </summary>
public class RoomPlayerInfo
{
    public uint m_nRoleID = 0;
    public string m_strRoleName = string.Empty;
    public byte m_nSex = 0;
    public ushort m_nLevel = 0;
    public bool m_bIsVIP = false;
    public ushort m_nVIPLevel = 0;
    public byte m_nRoleRoomType = 0;
    public byte m_nRoleRoomPos = 0;
    public byte m_nRoleRoomState = 0;
    public bool m_bIsHost = false;
    public byte m_nRoomTeamColor = 0;

    public void doDecode(NetReadBuffer DataIn)
    {
        m_nRoleID = DataIn.GetUInt();
        m_strRoleName = DataIn.GetPerfixString();
        m_nSex = DataIn.GetByte();
        m_nLevel = DataIn.GetUShort();
        m_bIsVIP = DataIn.GetBool();
        m_nVIPLevel = DataIn.GetUShort();
        m_nRoleRoomType = DataIn.GetByte();
        m_nRoleRoomPos = DataIn.GetByte();
        m_nRoleRoomState = DataIn.GetByte();
        m_bIsHost = DataIn.GetBool();
        m_nRoomTeamColor = DataIn.GetByte();
    }
}

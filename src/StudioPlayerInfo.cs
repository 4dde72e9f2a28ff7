/// <summary>
/// A player in the studio: whether the player is its host, and the player's state
/// (StudioPlayerState).
/// </summary>
public class StudioPlayerInfo
{
    public uint m_RoleId = 0;
    public string m_RoleName = string.Empty;
    public bool m_bHost = false;
    public byte m_State = 0;

    public void doDecode(NetReadBuffer DataIn)
    {
        m_RoleId = DataIn.GetUInt();
        m_RoleName = DataIn.GetPerfixString();
        m_bHost = DataIn.GetBool();
        m_State = DataIn.GetByte();
    }
}

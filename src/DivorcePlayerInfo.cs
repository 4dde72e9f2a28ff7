/// <summary>
/// One of the roles in the divorce animation. m_Player is its player object, made on the client.
/// </summary>
public class DivorcePlayerInfo
{
    public uint m_nRoleID = 0;
    public string m_strRoleName = string.Empty;
    public bool m_bIsBoy = false;

    public NewPlayer m_Player = null;

    public void doDecode(NetReadBuffer DataIn)
    {
        m_nRoleID = DataIn.GetUInt();
        m_strRoleName = DataIn.GetPerfixString();
        m_bIsBoy = DataIn.GetBool();
    }
}

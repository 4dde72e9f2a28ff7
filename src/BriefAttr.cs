/// <summary>
/// What a player model is built from when the role is not in the scene: who it is, how it looks,
/// its VIP and its dance group.
/// </summary>
public class BriefAttr
{
    public uint m_nRoleID = 0;
    public string m_strRoleName = string.Empty;
    public bool m_bIsBoy = false;
    public byte m_nSkinColor = 0;
    public bool m_bIsVIP = false;
    public ushort m_nVIPLevel = 0;
    public string m_strDanceGroupName = string.Empty;
}

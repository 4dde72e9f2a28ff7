/// <summary>
/// What a player model is built from when the role is not in the scene: who it is and how it looks.
/// </summary>
public class BriefAttr
{
    public uint m_nRoleID = 0;
    public string m_strRoleName = string.Empty;
    public bool m_bIsBoy = false;
    public byte m_nSkinColor = 0;
}

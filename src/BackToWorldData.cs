/// <summary>
/// What MainLogic.BackToWorld shows once the world is loaded: a tip (with a role id, the kick
/// window for that role) and a second window.
/// </summary>
public class BackToWorldData
{
    public string m_strTips = string.Empty;

    public ISecondFlagToWorld m_SecondFlagToWorld = null;

    public uint m_nRoleID = 0;

    public string m_strRoleName = string.Empty;

    public bool m_bIsVIP = false;

    public ushort m_nVIPLevel = 0;
}

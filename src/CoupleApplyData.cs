/// <summary>
/// A couple request from another player, shown in the accept window.
/// </summary>
public class CoupleApplyData
{
    public uint m_RoleId = 0;
    public string m_RoleName = string.Empty;
}

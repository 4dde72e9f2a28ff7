/// <summary>
/// The answer to my couple request, shown in the reply window.
/// </summary>
public class CoupleApplyResData
{
    public uint m_RoleId = 0;
    public string m_RoleName = string.Empty;
    public bool m_IsAgree = false;
    public string m_Reason = string.Empty;
}

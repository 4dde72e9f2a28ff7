/// <summary>
/// Opens the mail writer addressed to the role, with a title to start from.
/// </summary>
public class MailWriterParam
{
    public uint m_RoleId = 0;
    public string m_RoleName = string.Empty;
    public string m_DefaultTitle = string.Empty;
}

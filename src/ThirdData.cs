/// <summary>
/// The account of the current platform login and the server it is for.
/// </summary>
public class ThirdData
{
    public enum TencentPlatform
    {
        QQ,
        WeChat,
    }

    public static string m_Pid = string.Empty;
    public static string m_Puid = string.Empty;
    public static string m_AccountName = string.Empty;

    /// <summary>
    /// Account and server parts of the payment string that comes with the created role.
    /// </summary>
    public static string m_AccountId = string.Empty;
    public static string m_ServerId = string.Empty;

    /// <summary>
    /// The server chosen on the login screen; 0 when none was chosen.
    /// </summary>
    public static int m_LastServerId = 0;
    public static string m_ServerName = string.Empty;

    /// <summary>
    /// The Tencent sign-in the player chose on the login screen.
    /// </summary>
    public static TencentPlatform m_SelectedTencentPlatform = TencentPlatform.QQ;
}

/// <summary>
/// Social sharing: whether a share from each place (ShareUIFlag; None stands for sharing as such)
/// still earns its first-share reward, and the extra text handed to the next photo share.
/// </summary>
public class ShareData
{
    private static bool[] s_ShareState = new bool[(int)ShareUIFlag.Max];

    /// <summary>
    /// Appended to the share flag of the next photo share and cleared by it.
    /// </summary>
    public static string ExData = string.Empty;

    public static bool GetShareState(ShareUIFlag flag)
    {
        int index = (int)flag;
        if (index < 0 || index >= s_ShareState.Length)
        {
            return false;
        }
        return s_ShareState[index];
    }

    /// <summary>
    /// A flag outside ShareUIFlag is ignored.
    /// </summary>
    public static void UpdateShareState(GameMsg_S2C_CanSocialShareFirst msg)
    {
        int index = msg.m_nUIFlag;
        if (index < s_ShareState.Length)
        {
            s_ShareState[index] = msg.m_bCanShareFirst;
        }
    }
}

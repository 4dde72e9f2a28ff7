/// <summary>
/// Flags of the platform login that outlive a connection.
/// </summary>
public class ThirdPlatformFlag
{
    /// <summary>
    /// Set when the player logs out to choose another role, so the disconnect that follows is not
    /// reported as a fault.
    /// </summary>
    public static bool s_bSwitchPlayer = false;

    /// <summary>
    /// Set while the platform switches accounts; cleared once the next login goes out.
    /// </summary>
    public static bool s_bSwitchPlayer_ID = false;

    /// <summary>
    /// The PUID of the last login request sent.
    /// </summary>
    public static string s_PUID = string.Empty;
}

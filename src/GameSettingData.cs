/// <summary>
/// State of the game settings window.
/// </summary>
public class GameSettingData
{
    /// <summary>
    /// Whether the settings window shows the player's feedback data.
    /// </summary>
    public static bool m_bShowData = false;

    public static void SetShowData(bool bShow)
    {
        m_bShowData = bShow;
    }
}

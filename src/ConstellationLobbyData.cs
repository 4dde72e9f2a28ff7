/// <summary>
/// 星座配对大厅数据
/// </summary>
public class ConstellationLobbyData
{
    public static bool IsOpen
    {
        get;
        set;
    }

    /// <summary>
    /// Seconds the lobby stays open; MainLogic counts it down and closes the lobby at zero.
    /// </summary>
    public static float LeftOpenTime
    {
        get;
        set;
    }
}

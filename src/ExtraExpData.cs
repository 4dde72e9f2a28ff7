/// <summary>
/// 加班券缓存数据
/// </summary>
public class ExtraExpData
{
    public static bool m_ExtraExpOpen = false;
    /// <summary>
    /// Sets the flag back to its initial false value when the cache is cleared.
    /// </summary>
    public static void ClearExtraExpCache()
    {
        m_ExtraExpOpen = false;
    }
}

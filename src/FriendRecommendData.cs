using System.Collections.Generic;

/// <summary>
/// The players the server recommends as friends, the refreshes left and the time until the next
/// refresh, counted down each frame.
/// </summary>
public class FriendRecommendData
{
    public static List<PlayerInfo> m_RecommendList = new List<PlayerInfo>();
    public static int m_nRefreshChance = 0;
    public static float m_fRefreshCDTime = 0;

    /// <summary>
    /// A failed refresh keeps the players held and takes the chances and time it carries.
    /// </summary>
    public static void SerializeFriendRecommendData(bool bResult, int nRefreshChance, int nRefreshCDTime, List<PlayerInfo> listPlayers)
    {
        m_nRefreshChance = nRefreshChance;
        m_fRefreshCDTime = nRefreshCDTime;
        if (bResult)
        {
            m_RecommendList = listPlayers;
        }
    }

    /// <summary>
    /// Counts the refresh time down; it stops at zero.
    /// </summary>
    public static void UpdateCDTime(float deltaTime)
    {
        if (m_fRefreshCDTime > 0)
        {
            m_fRefreshCDTime -= deltaTime;
            if (m_fRefreshCDTime < 0)
            {
                m_fRefreshCDTime = 0;
            }
        }
    }
}

/// <summary>
/// 特殊商城（团购、限量、拍卖）的状态数据
/// </summary>
public class MallSpecialData
{
    public static byte m_GroupBuyingState = 0;
    /// <summary>
    /// Seconds to the next state change of each mall; UpdateCDTime counts them down to zero.
    /// </summary>
    public static float m_GroupBuyingCD = 0;
    public static string m_GroupBuyingTitle = string.Empty;

    public static byte m_LimitedEditionState = 0;
    public static float m_LimitedEditionCD = 0;

    public static byte m_AuctionState = 0;
    public static float m_AuctionCD = 0;
    public static string m_AuctionRule = string.Empty;

    public static void SetMallSpecialState(GameMsg_S2C_RequestSpecialMallStateRes msg)
    {
        // Refresh Time + 1 for Network Delay
        m_GroupBuyingState = msg.m_GroupBuyingState;
        m_GroupBuyingCD = msg.m_GroupBuyingCD + 1;
        m_GroupBuyingTitle = msg.m_GroupBuyingTitle;

        m_LimitedEditionState = msg.m_LimitedEditionState;
        m_LimitedEditionCD = msg.m_LimitedEditionCD + 1;

        m_AuctionState = msg.m_AuctionState;
        m_AuctionCD = msg.m_AuctionCD + 1;
        m_AuctionRule = msg.m_AuctionRule;
    }

    /// <summary>
    /// Leaving the special mall forgets its states; the next visit asks for them again.
    /// </summary>
    public static void ClearMallSpecialData()
    {
        m_GroupBuyingState = 0;
        m_GroupBuyingCD = 0;
        m_GroupBuyingTitle = string.Empty;

        m_LimitedEditionState = 0;
        m_LimitedEditionCD = 0;

        m_AuctionState = 0;
        m_AuctionCD = 0;
        m_AuctionRule = string.Empty;
    }

    public static void UpdateCDTime(float deltaTime)
    {
        m_GroupBuyingCD = CountDown(m_GroupBuyingCD, deltaTime);
        m_LimitedEditionCD = CountDown(m_LimitedEditionCD, deltaTime);
        m_AuctionCD = CountDown(m_AuctionCD, deltaTime);
    }

    private static float CountDown(float time, float deltaTime)
    {
        if (time > 0)
        {
            time -= deltaTime;
            if (time < 0)
            {
                time = 0;
            }
        }
        return time;
    }
}

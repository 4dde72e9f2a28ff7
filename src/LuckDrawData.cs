using System.Collections.Generic;

/// <summary>
/// The lucky draw as the server last sent it: the wheel's prizes, the draw card and coin items,
/// free draws, the reset countdown and the coin exchange list.
/// </summary>
public class LuckDrawData
{
    /// <summary>
    /// Below 0 while no draw is open; the draw request carries it back.
    /// </summary>
    public static int m_LuckDrawVersion = -1;
    public static string m_strLuckDrawIntro = string.Empty;
    public static ushort m_FreeChance = 0;
    public static ushort m_CardId = 0;
    /// <summary>
    /// Cards one draw takes.
    /// </summary>
    public static uint m_CardCount = 0;
    public static ushort m_CoinId = 0;
    public static ushort m_ExchangeId = 0;
    /// <summary>
    /// Seconds until the draw resets; UpdateCDTime counts it down to 0.
    /// </summary>
    public static float m_LuckDrawResetTime = 0;
    public static List<RewardItem> m_LuckDrawItemList = new List<RewardItem>();

    public static bool m_AlreadySyncExchange = false;
    public static List<ItemRewardInfo> m_ExchangeList = new List<ItemRewardInfo>();

    public static byte m_DrawErrorType = 0;

    /// <summary>
    /// The prizes drawn since the login, in the order drawn.
    /// </summary>
    public static List<RewardItem> m_DrawRecordList = new List<RewardItem>();

    public static void SetLuckDrawInfo(GameMsg_S2C_SyncLuckDrawRes msg)
    {
        m_LuckDrawVersion = msg.m_LuckDrawVersion;
        m_strLuckDrawIntro = msg.m_strLuckDrawIntro;
        m_FreeChance = msg.m_FreeChance;
        m_CardId = msg.m_CardId;
        m_CardCount = msg.m_CardCount;
        m_CoinId = msg.m_CoinId;
        m_ExchangeId = msg.m_ExchangeId;
        m_LuckDrawResetTime = msg.m_LuckDrawResetTime;
        m_LuckDrawItemList = msg.m_LuckDrawItemList;
    }

    public static void SetLuckExchangeInfo(GameMsg_S2C_SyncLuckExchangeRes msg)
    {
        m_ExchangeList = msg.m_ExchangeList;
        m_AlreadySyncExchange = true;
    }

    public static void UpdateCDTime(float deltaTime)
    {
        if (m_LuckDrawResetTime > 0)
        {
            m_LuckDrawResetTime -= deltaTime;
            if (m_LuckDrawResetTime < 0)
            {
                m_LuckDrawResetTime = 0;
            }
        }
    }
}

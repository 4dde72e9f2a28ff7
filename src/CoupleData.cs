/// <summary>
/// The main player's couple. m_MyCoupleInfo is never null: without a couple it is an empty info.
/// </summary>
public class CoupleData
{
    public static bool m_HasCouple = false;
    public static uint m_pairId = 0;
    public static CoupleInfo m_MyCoupleInfo = new CoupleInfo();

    /// <summary>
    /// The refusal reasons are numbered from 1 (tips "Couple_RefuseReason1", ...).
    /// </summary>
    public static string GetRefuseReason(int index)
    {
        return SystemTips.GetTipsContent("Couple_RefuseReason" + index);
    }

    public static void BeCouple(CoupleInfo info, uint pairId)
    {
        m_MyCoupleInfo = info;
        m_pairId = pairId;
        m_HasCouple = true;
    }

    public static void BeSeparate()
    {
        ClearCoupleCache();
    }

    public static void BeMarried(uint weddingDate)
    {
        m_MyCoupleInfo.m_HasMarried = true;
        m_MyCoupleInfo.m_WeddingDate = weddingDate;
    }

    public static void UpdateIntimacy(uint intimacy)
    {
        m_MyCoupleInfo.m_Intimacy = intimacy;
    }

    public static void UpdateCoupleTitle(byte title, uint intimacy)
    {
        m_MyCoupleInfo.m_Title = title;
        m_MyCoupleInfo.m_Intimacy = intimacy;
    }

    public static void UpdateCoupleName(string name)
    {
        m_MyCoupleInfo.m_CoupleName = name;
    }

    public static void ClearCoupleCache()
    {
        m_HasCouple = false;
        m_pairId = 0;
        m_MyCoupleInfo = new CoupleInfo();
    }
}

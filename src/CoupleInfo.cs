/// <summary>
/// Plain holder for one couple's record: partner id and name, dates, marriage state, intimacy and
/// title.
/// </summary>
public class CoupleInfo
{
    public uint m_CoupleRoleId = 0;
    public string m_CoupleName = string.Empty;
    public uint m_CoupleDate = 0;
    public uint m_nSmallRoleId = 0;
    public bool m_HasMarried = false;
    public uint m_WeddingDate = 0;
    public uint m_Intimacy = 0;
    public byte m_Title = 0;
}

/// <summary>
/// 角色的一个时光蛋
/// </summary>
public class TimeEggInfo
{
    public uint m_nEggID = 0;
    /// <summary>
    /// Seconds until the egg opens; TimeEggData.Update counts it down to zero.
    /// </summary>
    public float m_LeftTime = 0;

    public void doDecode(NetReadBuffer DataIn)
    {
        m_nEggID = DataIn.GetUInt();
        m_LeftTime = DataIn.GetUInt();
    }
}

/// <summary>
/// A recharge bonus rule: a recharge of at least m_nChargeAmount M-coins brings m_nRewardAmount
/// more.
/// </summary>
public class ChargeRewardRule
{
    public uint m_nChargeAmount = 0;
    public uint m_nRewardAmount = 0;

    public void doDecode(NetReadBuffer DataIn)
    {
        m_nChargeAmount = DataIn.GetUInt();
        m_nRewardAmount = DataIn.GetUInt();
    }
}

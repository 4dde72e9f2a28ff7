/// <summary>
/// One day of the sign-in calendar and its reward. m_nVipLevel above 0 is the VIP level that
/// makes the reward permanent or doubles it.
/// </summary>
public class SigninParam
{
    public uint m_nDayId = 0;
    public RewardItemElem m_Item = new RewardItemElem();
    public uint m_nMoney = 0;
    public uint m_nBindCoin = 0;
    public uint m_nVipLevel = 0;

    public void doDecode(NetReadBuffer DataIn)
    {
        m_nDayId = DataIn.GetUInt();
        m_Item.doDecode(DataIn);
        m_nMoney = DataIn.GetUInt();
        m_nBindCoin = DataIn.GetUInt();
        m_nVipLevel = DataIn.GetUInt();
    }
}

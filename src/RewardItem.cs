using System.IO;

public class RewardItem
{
    public byte m_RewardIndex = 0;
    public LuckDrawPrizeBase m_PrizeBase = null;

    /// <summary>
    /// The prize's type byte picks the prize class; the prize's own fields follow it.
    /// </summary>
    public void doDecode(NetReadBuffer DataIn)
    {
        m_RewardIndex = DataIn.GetByte();
        ELuckDrawPrizeType nType = (ELuckDrawPrizeType)DataIn.GetByte();
        if (nType == ELuckDrawPrizeType.Item)
        {
            m_PrizeBase = new LuckDrawItemPrize();
        }
        else if (nType == ELuckDrawPrizeType.Money)
        {
            m_PrizeBase = new LuckDrawMoneyPrize();
        }
        else
        {
            // The fields that follow cannot be read without knowing the prize class.
            throw new InvalidDataException("Unknown luck draw prize type " + (int)nType + ".");
        }
        m_PrizeBase.doDecode(DataIn);
    }
}

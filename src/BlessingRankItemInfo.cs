/*
 * Decodes one row of the blessing rank list. It reads the rank id, the couple id, the groom and
 * bride names as length-prefixed strings, and the blessing value, in exactly that order.
 */
namespace GameMessage_Define
{
    public class BlessingRankItemInfo
    {
        public ushort m_nRankId = 0;
        public uint m_nCoupleId = 0;
        public string m_strGroomName = string.Empty;
        public string m_strBrideName = string.Empty;
        public uint m_nBlessingValue = 0;

        public void doDecode(NetReadBuffer DataIn)
        {
            m_nRankId = DataIn.GetUShort();
            m_nCoupleId = DataIn.GetUInt();
            m_strGroomName = DataIn.GetPerfixString();
            m_strBrideName = DataIn.GetPerfixString();
            m_nBlessingValue = DataIn.GetUInt();
        }
    }
}

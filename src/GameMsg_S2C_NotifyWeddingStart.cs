/*
 * Carries four uint values for the groom, bride, wedding date and bless value, decoded under
 * ResNotifyWeddingStart.
 */
using System;

public class GameMsg_S2C_NotifyWeddingStart : GameMsgBase
{
    public uint m_GroomId = 0;
    public uint m_Brideid = 0;
    public uint m_WeddingDate = 0;
    public uint m_BlessValue = 0;

    public GameMsg_S2C_NotifyWeddingStart() : base((UInt16)GameMsgCode.ResNotifyWeddingStart)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_NotifyWeddingStart();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        // Four consecutive uint reads; the order groom, bride, date, bless value must match the
        // incoming layout, or the values swap silently.
        m_GroomId = DataIn.GetUInt();
        m_Brideid = DataIn.GetUInt();
        m_WeddingDate = DataIn.GetUInt();
        m_BlessValue = DataIn.GetUInt();
        return true;
    }
}

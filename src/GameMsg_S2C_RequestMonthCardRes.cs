/*
 * Decodes the month card status reply: whether the player has a card, the remaining days as a
 * ushort, and a gift flag, read in that fixed order.
 */
using System;

public class GameMsg_S2C_RequestMonthCardRes : GameMsgBase
{
    public bool m_bHasMonthCard = false;
    public ushort m_nRemainDays = 0;
    public bool m_GetGift = false;

    public GameMsg_S2C_RequestMonthCardRes() : base((UInt16)GameMsgCode.ResRequestMonthCard)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RequestMonthCardRes();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_bHasMonthCard = DataIn.GetBool();
        m_nRemainDays = DataIn.GetUShort();
        m_GetGift = DataIn.GetBool();
        return true;
    }
}

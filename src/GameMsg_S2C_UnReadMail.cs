/*
 * Carries a ushort unread count, m_nUnReadCount, read by doDecode as the message's only field.
 */
using System;

public class GameMsg_S2C_UnReadMail : GameMsgBase
{
    public ushort m_nUnReadCount = 0;

    public GameMsg_S2C_UnReadMail() : base((UInt16)GameMsgCode.UnReadMail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_UnReadMail();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_nUnReadCount = DataIn.GetUShort();
        return true;
    }
}

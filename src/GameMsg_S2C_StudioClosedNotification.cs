/*
 * Server notification whose only payload is one byte, m_CloseType, read by doDecode; the field
 * stays zero until the message is decoded.
 */
using System;

public class GameMsg_S2C_StudioClosedNotification : GameMsgBase
{
    public byte m_CloseType = 0;

    public GameMsg_S2C_StudioClosedNotification() : base((UInt16)GameMsgCode.StudioClosedNotification)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_StudioClosedNotification();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_CloseType = DataIn.GetByte();
        return true;
    }
}

/*
 * Reply whose doDecode reads one byte into m_nOpenVipFrom and returns true; the byte is kept as
 * sent.
 */
using System;

public class GameMsg_S2C_GetOpenVipFrom : GameMsgBase
{
    public byte m_nOpenVipFrom = 0;

    public GameMsg_S2C_GetOpenVipFrom() : base((UInt16)GameMsgCode.GetOpenVipFrom)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetOpenVipFrom();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_nOpenVipFrom = DataIn.GetByte();
        return true;
    }
}

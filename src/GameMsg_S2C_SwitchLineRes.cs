/*
 * Carries a single result byte, m_Res, read by doDecode from DataIn; no other field is read from
 * the buffer.
 */
using System;

public class GameMsg_S2C_SwitchLineRes : GameMsgBase
{
    public byte m_Res = 0;

    public GameMsg_S2C_SwitchLineRes() : base((UInt16)GameMsgCode.S2CSwitchLineRes)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SwitchLineRes();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_Res = DataIn.GetByte();
        return true;
    }
}

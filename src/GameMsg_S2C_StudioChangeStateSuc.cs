/*
 * Carries the studio state as a single byte; doDecode reads only that one field from DataIn and
 * always returns true.
 */
using System;

public class GameMsg_S2C_StudioChangeStateSuc : GameMsgBase
{
    public byte m_StudioState = 0;

    public GameMsg_S2C_StudioChangeStateSuc() : base((UInt16)GameMsgCode.StudioChangeStateSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_StudioChangeStateSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_StudioState = DataIn.GetByte();
        return true;
    }
}

/*
 * Decodes one byte from DataIn into m_State; CreateMsg returns a new instance, so each decoded
 * state lives in its own object.
 */
using System;

public class GameMsg_S2C_StudioChangePlayerStateSuc : GameMsgBase
{
    public byte m_State = 0;

    public GameMsg_S2C_StudioChangePlayerStateSuc() : base((UInt16)GameMsgCode.StudioChangePlayerStateSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_StudioChangePlayerStateSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_State = DataIn.GetByte();
        return true;
    }
}

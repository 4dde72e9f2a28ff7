/*
 * Carries a one-byte error code, m_ErrorType, which doDecode reads as the message's entire
 * payload; decoding never reports failure.
 */
using System;

public class GameMsg_S2C_StudioChangeStateFail : GameMsgBase
{
    public byte m_ErrorType = 0;

    public GameMsg_S2C_StudioChangeStateFail() : base((UInt16)GameMsgCode.StudioChangeStateFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_StudioChangeStateFail();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_ErrorType = DataIn.GetByte();
        return true;
    }
}

/*
 * Carries one error-type byte; CreateMsg makes an empty instance under InviteStudioPlayerFail, and
 * doDecode fills m_ErrorType.
 */
using System;

public class GameMsg_S2C_InviteStudioPlayerFail : GameMsgBase
{
    public byte m_ErrorType = 0;

    public GameMsg_S2C_InviteStudioPlayerFail() : base((UInt16)GameMsgCode.InviteStudioPlayerFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_InviteStudioPlayerFail();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        // Exactly one byte is consumed, and decoding never reports failure here.
        m_ErrorType = DataIn.GetByte();
        return true;
    }
}

/*
 * Reads a single byte error code from DataIn into m_ErrorType; the message has no other fields, so
 * doDecode always succeeds.
 */
using System;

public class GameMsg_S2C_StudioKickOutPlayerFail : GameMsgBase
{
    public byte m_ErrorType = 0;

    public GameMsg_S2C_StudioKickOutPlayerFail() : base((UInt16)GameMsgCode.StudioKickOutPlayerFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_StudioKickOutPlayerFail();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_ErrorType = DataIn.GetByte();
        return true;
    }
}

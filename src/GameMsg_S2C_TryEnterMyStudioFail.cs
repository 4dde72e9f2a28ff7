/*
 * Reads one byte from DataIn into m_ErrorType as the message's only field; doDecode always returns
 * true after that single read.
 */
using System;

public class GameMsg_S2C_TryEnterMyStudioFail : GameMsgBase
{
    public byte m_ErrorType = 0;

    public GameMsg_S2C_TryEnterMyStudioFail() : base((UInt16)GameMsgCode.TryEnterMyStudioFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_TryEnterMyStudioFail();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_ErrorType = DataIn.GetByte();
        return true;
    }
}

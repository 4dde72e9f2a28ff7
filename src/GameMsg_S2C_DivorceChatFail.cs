/*
 * Reports a failed divorce chat with a single error byte, which doDecode reads as the entire
 * payload after the code.
 */
using System;

public class GameMsg_S2C_DivorceChatFail : GameMsgBase
{
    public byte m_ErrorType = 0;

    public GameMsg_S2C_DivorceChatFail() : base((UInt16)GameMsgCode.ResDivorceChatFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_DivorceChatFail();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_ErrorType = DataIn.GetByte();
        return true;
    }
}

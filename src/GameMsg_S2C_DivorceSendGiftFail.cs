/*
 * Reports a failed divorce gift send with a single error byte, which doDecode reads as the entire
 * payload after the code.
 */
using System;

public class GameMsg_S2C_DivorceSendGiftFail : GameMsgBase
{
    public byte m_ErrorType = 0;

    public GameMsg_S2C_DivorceSendGiftFail() : base((UInt16)GameMsgCode.ResDivorceSendGiftFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_DivorceSendGiftFail();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_ErrorType = DataIn.GetByte();
        return true;
    }
}

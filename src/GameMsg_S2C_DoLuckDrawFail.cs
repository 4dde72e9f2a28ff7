/*
 * Reports a failed luck draw with a single error byte, which doDecode reads as the whole payload
 * after the code.
 */
using System;

public class GameMsg_S2C_DoLuckDrawFail : GameMsgBase
{
    public byte m_ErrorType = 0;

    public GameMsg_S2C_DoLuckDrawFail() : base((UInt16)GameMsgCode.S2CDoLuckDrawFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_DoLuckDrawFail();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_ErrorType = DataIn.GetByte();
        return true;
    }
}

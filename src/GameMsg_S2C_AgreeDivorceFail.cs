/*
 * Divorce agreement failure: doDecode reads one byte into m_ErrorType, and the message is tagged
 * ResAgreeDivorceFail.
 */
using System;

public class GameMsg_S2C_AgreeDivorceFail : GameMsgBase
{
    public byte m_ErrorType = 0;

    public GameMsg_S2C_AgreeDivorceFail() : base((UInt16)GameMsgCode.ResAgreeDivorceFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_AgreeDivorceFail();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_ErrorType = DataIn.GetByte();
        return true;
    }
}

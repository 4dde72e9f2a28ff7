/*
 * Decodes the single error-type byte returned when cancelling a divorce fails. The field stays 0
 * until doDecode runs.
 */
using System;

public class GameMsg_S2C_RequestCancelDivorceFail : GameMsgBase
{
    public byte m_ErrorType = 0;

    public GameMsg_S2C_RequestCancelDivorceFail() : base((UInt16)GameMsgCode.ResRequestCancelDivorceFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RequestCancelDivorceFail();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_ErrorType = DataIn.GetByte();
        return true;
    }
}

/*
 * Decodes the single error-type byte returned when a divorce request fails. Nothing else is read.
 */
using System;

public class GameMsg_S2C_RequestDivorceFail : GameMsgBase
{
    public byte m_ErrorType = 0;

    public GameMsg_S2C_RequestDivorceFail() : base((UInt16)GameMsgCode.RequestDivorceFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RequestDivorceFail();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_ErrorType = DataIn.GetByte();
        return true;
    }
}

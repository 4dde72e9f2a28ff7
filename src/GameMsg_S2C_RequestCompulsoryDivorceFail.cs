/*
 * Decodes the single error-type byte returned when a compulsory divorce request fails. The field
 * stays 0 until decoded.
 */
using System;

public class GameMsg_S2C_RequestCompulsoryDivorceFail : GameMsgBase
{
    public byte m_ErrorType = 0;

    public GameMsg_S2C_RequestCompulsoryDivorceFail() : base((UInt16)GameMsgCode.ResRequestCompulsoryDivorceFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RequestCompulsoryDivorceFail();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_ErrorType = DataIn.GetByte();
        return true;
    }
}

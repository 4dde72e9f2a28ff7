/*
 * Decodes the single error-type byte sent when renewing a month card fails, storing it in
 * m_errorTypes.
 */
using System;

public class GameMsg_S2C_RenewMonthCardFail : GameMsgBase
{
    public byte m_errorTypes = 0;

    public GameMsg_S2C_RenewMonthCardFail() : base((UInt16)GameMsgCode.ResRenewMonthCardFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RenewMonthCardFail();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_errorTypes = DataIn.GetByte();
        return true;
    }
}

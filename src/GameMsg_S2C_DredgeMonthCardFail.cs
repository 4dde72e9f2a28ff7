/*
 * Reports a failed DredgeMonthCard request with one error byte, which doDecode stores in
 * m_errorTypes.
 */
using System;

public class GameMsg_S2C_DredgeMonthCardFail : GameMsgBase
{
    public byte m_errorTypes = 0;

    public GameMsg_S2C_DredgeMonthCardFail() : base((UInt16)GameMsgCode.ResDredgeMonthCardFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_DredgeMonthCardFail();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_errorTypes = DataIn.GetByte();
        return true;
    }
}

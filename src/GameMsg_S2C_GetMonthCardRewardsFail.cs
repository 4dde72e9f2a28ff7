/*
 * Failure reply for a month-card reward claim; doDecode reads one byte into m_errorTypes and
 * returns true.
 */
using System;

public class GameMsg_S2C_GetMonthCardRewardsFail : GameMsgBase
{
    public byte m_errorTypes = 0;

    public GameMsg_S2C_GetMonthCardRewardsFail() : base((UInt16)GameMsgCode.ResGetMonthCardRewardsFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetMonthCardRewardsFail();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_errorTypes = DataIn.GetByte();
        return true;
    }
}

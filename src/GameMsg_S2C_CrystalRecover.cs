/*
 * Reports crystal recovery state as two ints that doDecode reads in order: first the current
 * crystal count, then the countdown. The message is built with the ResCrystalRecover code.
 */
using System;

public class GameMsg_S2C_CrystalRecover : GameMsgBase
{
    public int m_CurCrystal = 0;
    public int m_Countdown = 0;

    public GameMsg_S2C_CrystalRecover() : base((UInt16)GameMsgCode.ResCrystalRecover)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_CrystalRecover();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_CurCrystal = DataIn.GetInt();
        m_Countdown = DataIn.GetInt();
        return true;
    }
}

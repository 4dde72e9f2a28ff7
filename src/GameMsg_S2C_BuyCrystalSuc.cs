/*
 * Decodes a successful crystal purchase by reading m_CurCrystal as a signed int; doDecode reads
 * nothing else and always returns true.
 */
using System;

public class GameMsg_S2C_BuyCrystalSuc : GameMsgBase
{
    public int m_CurCrystal = 0;

    public GameMsg_S2C_BuyCrystalSuc() : base((UInt16)GameMsgCode.ResBuyCrystalSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_BuyCrystalSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_CurCrystal = DataIn.GetInt();
        return true;
    }
}

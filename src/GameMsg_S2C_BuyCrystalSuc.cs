using System;

public class GameMsg_S2C_BuyCrystalSuc : GameMsgBase
{
    public GameMsg_S2C_BuyCrystalSuc() : base((UInt16)GameMsgCode.ResBuyCrystalSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_BuyCrystalSuc();
    }
}

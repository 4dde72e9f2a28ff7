using System;

public class GameMsg_S2C_CrystalRecover : GameMsgBase
{
    public GameMsg_S2C_CrystalRecover() : base((UInt16)GameMsgCode.ResCrystalRecover)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_CrystalRecover();
    }
}

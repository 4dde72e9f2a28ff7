using System;

public class GameMSG_S2C_OptionSettingSuc : GameMsgBase
{
    public GameMSG_S2C_OptionSettingSuc() : base((UInt16)GameMsgCode.S2COptionSettingSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMSG_S2C_OptionSettingSuc();
    }
}

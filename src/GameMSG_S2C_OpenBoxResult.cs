using System;

public class GameMSG_S2C_OpenBoxResult : GameMsgBase
{
    public GameMSG_S2C_OpenBoxResult() : base((UInt16)GameMsgCode.OpenBoxResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMSG_S2C_OpenBoxResult();
    }
}

using System;

public class GameMsg_S2C_QuitMany : GameMsgBase
{
    public GameMsg_S2C_QuitMany() : base((UInt16)GameMsgCode.S2CQuitMany)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_QuitMany();
    }
}

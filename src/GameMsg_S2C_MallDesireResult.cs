using System;

public class GameMsg_S2C_MallDesireResult : GameMsgBase
{
    public GameMsg_S2C_MallDesireResult() : base((UInt16)GameMsgCode.MallDesireResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_MallDesireResult();
    }
}

using System;

public class GameMsg_S2C_UCVIPStateFail : GameMsgBase
{
    public GameMsg_S2C_UCVIPStateFail() : base((UInt16)GameMsgCode.ResUCVIPStateFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_UCVIPStateFail();
    }
}

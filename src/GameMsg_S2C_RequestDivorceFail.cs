using System;

public class GameMsg_S2C_RequestDivorceFail : GameMsgBase
{
    public GameMsg_S2C_RequestDivorceFail() : base((UInt16)GameMsgCode.RequestDivorceFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RequestDivorceFail();
    }
}

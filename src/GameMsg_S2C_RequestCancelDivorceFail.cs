using System;

public class GameMsg_S2C_RequestCancelDivorceFail : GameMsgBase
{
    public GameMsg_S2C_RequestCancelDivorceFail() : base((UInt16)GameMsgCode.ResRequestCancelDivorceFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RequestCancelDivorceFail();
    }
}

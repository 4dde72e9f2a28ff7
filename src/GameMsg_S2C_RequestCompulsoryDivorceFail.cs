using System;

public class GameMsg_S2C_RequestCompulsoryDivorceFail : GameMsgBase
{
    public GameMsg_S2C_RequestCompulsoryDivorceFail() : base((UInt16)GameMsgCode.ResRequestCompulsoryDivorceFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RequestCompulsoryDivorceFail();
    }
}

using System;

public class GameMsg_S2C_AgreeDivorceFail : GameMsgBase
{
    public GameMsg_S2C_AgreeDivorceFail() : base((UInt16)GameMsgCode.ResAgreeDivorceFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_AgreeDivorceFail();
    }
}

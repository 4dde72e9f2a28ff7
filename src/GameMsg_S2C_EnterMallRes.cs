using System;

public class GameMsg_S2C_EnterMallRes : GameMsgBase
{
    public GameMsg_S2C_EnterMallRes() : base((UInt16)GameMsgCode.S2CEnterMallRes)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_EnterMallRes();
    }
}

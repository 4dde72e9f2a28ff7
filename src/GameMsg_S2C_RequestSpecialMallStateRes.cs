using System;

public class GameMsg_S2C_RequestSpecialMallStateRes : GameMsgBase
{
    public GameMsg_S2C_RequestSpecialMallStateRes() : base((UInt16)GameMsgCode.ResSpecialMallState)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RequestSpecialMallStateRes();
    }
}

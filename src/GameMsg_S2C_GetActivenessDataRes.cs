using System;

public class GameMsg_S2C_GetActivenessDataRes : GameMsgBase
{
    public GameMsg_S2C_GetActivenessDataRes() : base((UInt16)GameMsgCode.ResGetActivenessDataRes)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetActivenessDataRes();
    }
}

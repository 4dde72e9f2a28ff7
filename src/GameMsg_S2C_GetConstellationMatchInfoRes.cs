using System;

public class GameMsg_S2C_GetConstellationMatchInfoRes : GameMsgBase
{
    public GameMsg_S2C_GetConstellationMatchInfoRes() : base((UInt16)GameMsgCode.ResGetConstellationMatchInfoRes)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetConstellationMatchInfoRes();
    }
}

using System;

public class GameMsg_S2C_GetLanternBaseInfoResult : GameMsgBase
{
    public GameMsg_S2C_GetLanternBaseInfoResult() : base((UInt16)GameMsgCode.ResGetLanternBaseInfo)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetLanternBaseInfoResult();
    }
}

using System;

public class GameMsg_S2C_GetPersonInfoResult : GameMsgBase
{
    public GameMsg_S2C_GetPersonInfoResult() : base((UInt16)GameMsgCode.ResGetPersonInfoResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetPersonInfoResult();
    }
}

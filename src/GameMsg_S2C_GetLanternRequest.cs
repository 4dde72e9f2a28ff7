using System;

public class GameMsg_S2C_GetLanternRequest : GameMsgBase
{
    public GameMsg_S2C_GetLanternRequest() : base((UInt16)GameMsgCode.ResGetLanternRequest)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetLanternRequest();
    }
}

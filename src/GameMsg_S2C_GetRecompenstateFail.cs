using System;

public class GameMsg_S2C_GetRecompenstateFail : GameMsgBase
{
    public GameMsg_S2C_GetRecompenstateFail() : base((UInt16)GameMsgCode.ResGetRecompenstateFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetRecompenstateFail();
    }
}

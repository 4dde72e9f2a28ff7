using System;

public class GameMsg_S2C_GetRecompenstateSuc : GameMsgBase
{
    public GameMsg_S2C_GetRecompenstateSuc() : base((UInt16)GameMsgCode.ResGetRecompenstateSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetRecompenstateSuc();
    }
}

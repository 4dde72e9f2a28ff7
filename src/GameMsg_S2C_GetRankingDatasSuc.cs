using System;

public class GameMsg_S2C_GetRankingDatasSuc : GameMsgBase
{
    public GameMsg_S2C_GetRankingDatasSuc() : base((UInt16)GameMsgCode.ResGetRankingDatasSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetRankingDatasSuc();
    }
}

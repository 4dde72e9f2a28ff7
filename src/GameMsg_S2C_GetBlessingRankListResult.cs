using System;

public class GameMsg_S2C_GetBlessingRankListResult : GameMsgBase
{
    public GameMsg_S2C_GetBlessingRankListResult() : base((UInt16)GameMsgCode.ResGetBlessingRankListResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetBlessingRankListResult();
    }
}

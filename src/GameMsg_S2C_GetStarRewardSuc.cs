using System;

public class GameMsg_S2C_GetStarRewardSuc : GameMsgBase
{
    public GameMsg_S2C_GetStarRewardSuc() : base((UInt16)GameMsgCode.ResGetStarRewardSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetStarRewardSuc();
    }
}

using System;

public class GameMsg_S2C_GetCumulativeSpendRewardSuc : GameMsgBase
{
    public GameMsg_S2C_GetCumulativeSpendRewardSuc() : base((UInt16)GameMsgCode.GetCumulativeSpendRewardSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetCumulativeSpendRewardSuc();
    }
}

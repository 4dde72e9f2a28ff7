/*
 * Reply with no fields that does not override doDecode; the ResGetUCVIPRewardSuc code alone
 * conveys it.
 */
using System;

public class GameMsg_S2C_GetUCVIPRewardSuc : GameMsgBase
{
    public GameMsg_S2C_GetUCVIPRewardSuc() : base((UInt16)GameMsgCode.ResGetUCVIPRewardSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetUCVIPRewardSuc();
    }
}

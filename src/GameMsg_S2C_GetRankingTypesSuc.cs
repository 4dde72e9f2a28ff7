/*
 * Reply with no fields that does not override doDecode; the ResGetRankingTypesSuc code is all it
 * conveys.
 */
using System;

public class GameMsg_S2C_GetRankingTypesSuc : GameMsgBase
{
    public GameMsg_S2C_GetRankingTypesSuc() : base((UInt16)GameMsgCode.ResGetRankingTypesSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetRankingTypesSuc();
    }
}

/*
 * Reply with no fields that does not override doDecode; only its ResGetProprietaryRewardResult
 * code distinguishes it.
 */
using System;

public class GameMsg_S2C_GetProprietaryRewardResult : GameMsgBase
{
    public GameMsg_S2C_GetProprietaryRewardResult() : base((UInt16)GameMsgCode.ResGetProprietaryRewardResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetProprietaryRewardResult();
    }
}

/*
 * Reply with no fields that does not override doDecode; the ResGetStarRewardFail code alone
 * carries it.
 */
using System;

public class GameMsg_S2C_GetStarRewardFail : GameMsgBase
{
    public GameMsg_S2C_GetStarRewardFail() : base((UInt16)GameMsgCode.ResGetStarRewardFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetStarRewardFail();
    }
}

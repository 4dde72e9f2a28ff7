/*
 * Reply with no fields that does not override doDecode; only ResGetUCVIPRewardFail identifies it.
 */
using System;

public class GameMsg_S2C_GetUCVIPRewardFail : GameMsgBase
{
    public GameMsg_S2C_GetUCVIPRewardFail() : base((UInt16)GameMsgCode.ResGetUCVIPRewardFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetUCVIPRewardFail();
    }
}

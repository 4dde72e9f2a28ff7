/*
 * Reply with no fields that does not override doDecode; the GetOnlineRewardFail code alone carries
 * it.
 */
using System;

public class GameMsg_S2C_GetOnlineRewardFail : GameMsgBase
{
    public GameMsg_S2C_GetOnlineRewardFail() : base((UInt16)GameMsgCode.GetOnlineRewardFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetOnlineRewardFail();
    }
}

/*
 * Failure reply with no fields that does not override doDecode; only its ResGetFresherRewardFail
 * code distinguishes it.
 */
using System;

public class GameMsg_S2C_GetFresherRewardFail : GameMsgBase
{
    public GameMsg_S2C_GetFresherRewardFail() : base((UInt16)GameMsgCode.ResGetFresherRewardFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetFresherRewardFail();
    }
}

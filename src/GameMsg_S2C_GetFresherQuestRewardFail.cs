/*
 * Failure reply with no fields that does not override doDecode, so its
 * ResGetFresherQuestRewardFail code is all it conveys.
 */
using System;

public class GameMsg_S2C_GetFresherQuestRewardFail : GameMsgBase
{
    public GameMsg_S2C_GetFresherQuestRewardFail() : base((UInt16)GameMsgCode.ResGetFresherQuestRewardFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetFresherQuestRewardFail();
    }
}

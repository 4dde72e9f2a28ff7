/*
 * Reports the result of claiming an achievement reward. It declares no fields, so only the message
 * code is delivered.
 */
using System;

public class GameMsg_S2C_GetAchieveRewardResult : GameMsgBase
{
    public GameMsg_S2C_GetAchieveRewardResult() : base((UInt16)GameMsgCode.GetAchieveRewardResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetAchieveRewardResult();
    }
}

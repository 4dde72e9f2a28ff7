/*
 * Fieldless notice tagged AchievementCompleted; CreateMsg returns a new instance typed as
 * GameMsgBase.
 */
using System;

public class GameMsg_S2C_AchievementCompleted : GameMsgBase
{
    public GameMsg_S2C_AchievementCompleted() : base((UInt16)GameMsgCode.AchievementCompleted)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_AchievementCompleted();
    }
}

using System;

public class GameMsg_S2C_UnRewardQuest : GameMsgBase
{
    public GameMsg_S2C_UnRewardQuest() : base((UInt16)GameMsgCode.UnRewardQuest)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_UnRewardQuest();
    }
}

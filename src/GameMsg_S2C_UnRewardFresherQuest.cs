using System;

public class GameMsg_S2C_UnRewardFresherQuest : GameMsgBase
{
    public GameMsg_S2C_UnRewardFresherQuest() : base((UInt16)GameMsgCode.UnRewardFresherQuest)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_UnRewardFresherQuest();
    }
}

using System;

public class GameMsg_S2C_RequestLanternStoryRes : GameMsgBase
{
    public GameMsg_S2C_RequestLanternStoryRes() : base((UInt16)GameMsgCode.ResRequestLanternStory)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RequestLanternStoryRes();
    }
}

using System;

public class GameMsg_S2C_RequestLanternStoryFail : GameMsgBase
{
    public GameMsg_S2C_RequestLanternStoryFail() : base((UInt16)GameMsgCode.ResRequestLanternStoryFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RequestLanternStoryFail();
    }
}

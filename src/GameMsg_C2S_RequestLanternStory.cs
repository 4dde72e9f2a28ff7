using System;

public class GameMsg_C2S_RequestLanternStory : GameMsgBase
{
    public GameMsg_C2S_RequestLanternStory() : base((UInt16)GameMsgType.MSG_C2S_RequestLanternStory)
    {
    }
}

using System;

public class GameMsg_C2S_CreateStudio : GameMsgBase
{
    public GameMsg_C2S_CreateStudio() : base((UInt16)GameMsgType.MSG_C2S_CreateStudio)
    {
    }
}

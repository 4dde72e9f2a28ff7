using System;

public class GameMsg_C2S_DivorceChat : GameMsgBase
{
    public GameMsg_C2S_DivorceChat() : base((UInt16)GameMsgType.MSG_C2S_DivorceChat)
    {
    }
}

using System;

public class GameMsg_C2S_TryEnterMyStudio : GameMsgBase
{
    public GameMsg_C2S_TryEnterMyStudio() : base((UInt16)GameMsgType.MSG_C2S_TryEnterMyStudio)
    {
    }
}

using System;

public class GameMsg_C2S_CompleteProcGuide : GameMsgBase
{
    public GameMsg_C2S_CompleteProcGuide() : base((UInt16)GameMsgType.MSG_C2S_CompleteProcGuide)
    {
    }
}

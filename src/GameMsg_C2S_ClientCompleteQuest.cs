using System;

public class GameMsg_C2S_ClientCompleteQuest : GameMsgBase
{
    public GameMsg_C2S_ClientCompleteQuest() : base((UInt16)GameMsgType.MSG_C2S_ClientCompleteQuest)
    {
    }
}

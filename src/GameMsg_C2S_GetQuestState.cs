using System;

public class GameMsg_C2S_GetQuestState : GameMsgBase
{
    public GameMsg_C2S_GetQuestState() : base((UInt16)GameMsgType.MSG_C2S_GetQuestState)
    {
    }
}

/*
 * Fieldless request tagged MSG_C2S_GetQuestList, with no encoder override and no factory.
 */
using System;

public class GameMsg_C2S_GetQuestList : GameMsgBase
{
    public GameMsg_C2S_GetQuestList() : base((UInt16)GameMsgType.MSG_C2S_GetQuestList)
    {
    }
}

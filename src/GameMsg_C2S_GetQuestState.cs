/*
 * Asks for the state of several quests by id, each id a ushort.
 */
using System;
using System.Collections.Generic;

public class GameMsg_C2S_GetQuestState : GameMsgBase
{
    public List<ushort> m_QuestIDList = new List<ushort>();

    public GameMsg_C2S_GetQuestState() : base((UInt16)GameMsgType.MSG_C2S_GetQuestState)
    {
    }

    public override bool doEncode(NetWriteBuffer DataOut)
    {
        // The count goes first, then each id in list order, so ids 3 and 7 go out as 2, 3, 7. An
        // empty list writes only a count of zero.
        DataOut.AddUShort((UInt16)m_QuestIDList.Count);
        for (int i = 0; i < m_QuestIDList.Count; i++)
        {
            DataOut.AddUShort(m_QuestIDList[i]);
        }
        return true;
    }
}

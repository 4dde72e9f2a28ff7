/*
 * Decodes the fresher quest list: a ushort count followed by that many CFresherQuestDoc records,
 * each decoding itself from the buffer.
 */
using System;
using System.Collections.Generic;

public class GameMsg_S2C_SendFresherQuest : GameMsgBase
{
    public List<CFresherQuestDoc> m_listQuest = new List<CFresherQuestDoc>();

    public GameMsg_S2C_SendFresherQuest() : base((UInt16)GameMsgCode.SendFresherQuest)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SendFresherQuest();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        // The list is cleared before it is refilled, so repeated decodes of one instance don't
        // stack quests; a count of zero yields an empty list.
        m_listQuest.Clear();
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            CFresherQuestDoc item = new CFresherQuestDoc();
            item.doDecode(DataIn);
            m_listQuest.Add(item);
        }
        return true;
    }
}

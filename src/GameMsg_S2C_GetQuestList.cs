/*
 * Decodes a quest list: a 16-bit count, then that many QuestInfo records, each read in turn.
 */
using System;
using System.Collections.Generic;

public class GameMsg_S2C_GetQuestList : GameMsgBase
{
    public ushort m_nCount = 0;
    public List<QuestInfo> m_questList = new List<QuestInfo>();

    public GameMsg_S2C_GetQuestList() : base((UInt16)GameMsgCode.GetQuestList)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetQuestList();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_questList.Clear();
        // m_nCount keeps the count from the wire, and after a decode it equals m_questList.Count.
        // For example, a count of 3 yields three QuestInfo entries.
        m_nCount = DataIn.GetUShort();
        for (int i = 0; i < m_nCount; i++)
        {
            QuestInfo item = new QuestInfo();
            item.doDecode(DataIn);
            m_questList.Add(item);
        }
        return true;
    }
}

/*
 * Decodes a quest state update into three fields, in this order: a ushort quest ID, a state byte,
 * and a counted list of QuestTargetSend targets. Each target reads its own bytes from the buffer
 * that doDecode shares with it.
 */
using System;
using System.Collections.Generic;

public class GameMsg_S2C_QuestStateChange : GameMsgBase
{
    public ushort m_nQuestID = 0;
    public byte m_nState = 0;
    public List<QuestTargetSend> m_listTarget = new List<QuestTargetSend>();

    public GameMsg_S2C_QuestStateChange() : base((UInt16)GameMsgCode.QuestStateChange)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_QuestStateChange();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_nQuestID = DataIn.GetUShort();
        m_nState = DataIn.GetByte();
        // The list is emptied before filling, so a reused instance holds only this message's
        // targets.
        m_listTarget.Clear();
        // The UInt16 count caps the list at 65535 targets, and a count of zero leaves it empty.
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            QuestTargetSend item = new QuestTargetSend();
            item.doDecode(DataIn);
            m_listTarget.Add(item);
        }
        return true;
    }
}

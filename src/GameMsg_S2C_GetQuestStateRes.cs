/*
 * Decodes quest states as a count-prefixed series of 16-bit key and value pairs into m_QuestState.
 */
using System;
using System.Collections.Generic;

public class GameMsg_S2C_GetQuestStateRes : GameMsgBase
{
    public Dictionary<ushort, ushort> m_QuestState = new Dictionary<ushort, ushort>();

    public GameMsg_S2C_GetQuestStateRes() : base((UInt16)GameMsgCode.GetQuestStateRes)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetQuestStateRes();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_QuestState.Clear();
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            ushort nKey = DataIn.GetUShort();
            // The key is read before the value. A repeated key overwrites the earlier value
            // through the indexer instead of throwing, so the dictionary can end with fewer
            // entries than nSize.
            m_QuestState[nKey] = DataIn.GetUShort();
        }
        return true;
    }
}

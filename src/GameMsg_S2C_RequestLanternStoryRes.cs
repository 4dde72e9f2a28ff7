/*
 * Decodes a lantern story reply: three header bytes for story type, zone and stage, then two
 * string lists, each preceded by its own ushort count. doDecode fills both lists in place and
 * returns true.
 */
using System;
using System.Collections.Generic;

public class GameMsg_S2C_RequestLanternStoryRes : GameMsgBase
{
    public byte m_StoryType = 0;
    public byte m_ZoneID = 0;
    public byte m_StageID = 0;
    public List<string> m_NpcList = new List<string>();
    public List<string> m_LineList = new List<string>();

    public GameMsg_S2C_RequestLanternStoryRes() : base((UInt16)GameMsgCode.ResRequestLanternStory)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RequestLanternStoryRes();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_StoryType = DataIn.GetByte();
        m_ZoneID = DataIn.GetByte();
        m_StageID = DataIn.GetByte();
        // The list is cleared first, so decoding into a reused instance replaces its contents
        // instead of appending; a count of 0 leaves it empty.
        m_NpcList.Clear();
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            m_NpcList.Add(DataIn.GetPerfixString());
        }
        m_LineList.Clear();
        nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            m_LineList.Add(DataIn.GetPerfixString());
        }
        return true;
    }
}

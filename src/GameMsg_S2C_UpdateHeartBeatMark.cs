/*
 * Decodes a ushort-counted list of HeartBeatMarkInfo records into m_HeartBeatMarkInfo, and each
 * record reads its own fields from DataIn.
 */
using System;
using System.Collections.Generic;

public class GameMsg_S2C_UpdateHeartBeatMark : GameMsgBase
{
    public List<HeartBeatMarkInfo> m_HeartBeatMarkInfo = new List<HeartBeatMarkInfo>();

    public GameMsg_S2C_UpdateHeartBeatMark() : base((UInt16)GameMsgCode.ResUpdateHeartBeatMark)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_UpdateHeartBeatMark();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        // The list is cleared first so a reused instance holds only this message's records; with a
        // count of 3, three records are read in sequence and appended, and a count of 0 leaves it
        // empty.
        m_HeartBeatMarkInfo.Clear();
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            HeartBeatMarkInfo item = new HeartBeatMarkInfo();
            item.doDecode(DataIn);
            m_HeartBeatMarkInfo.Add(item);
        }
        return true;
    }
}

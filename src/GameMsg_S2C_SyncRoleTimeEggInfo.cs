/*
 * Decodes a ushort-counted list of TimeEggInfo records into m_TimeEggList, and each record reads
 * its own fields from DataIn.
 */
using System;
using System.Collections.Generic;

public class GameMsg_S2C_SyncRoleTimeEggInfo : GameMsgBase
{
    public List<TimeEggInfo> m_TimeEggList = new List<TimeEggInfo>();

    public GameMsg_S2C_SyncRoleTimeEggInfo() : base((UInt16)GameMsgCode.ResSyncRoleTimeEggInfo)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SyncRoleTimeEggInfo();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        // The list is cleared first so only this message's entries remain; the ushort count caps
        // it at 65535 entries.
        m_TimeEggList.Clear();
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            TimeEggInfo item = new TimeEggInfo();
            item.doDecode(DataIn);
            m_TimeEggList.Add(item);
        }
        return true;
    }
}

/*
 * Decodes instance zone info as one ushort-counted list of LanternZoneStageBriefInfo, with each
 * element decoding its own fields in sequence from the shared buffer.
 */
using System;
using System.Collections.Generic;

public class GameMsg_S2C_SendInstanceZoneInfo : GameMsgBase
{
    public List<LanternZoneStageBriefInfo> m_ZoneInfo = new List<LanternZoneStageBriefInfo>();

    public GameMsg_S2C_SendInstanceZoneInfo() : base((UInt16)GameMsgCode.ResInstanceZoneInfo)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SendInstanceZoneInfo();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        // The list is cleared first so it reflects only this reply; it holds at most 65535
        // entries.
        m_ZoneInfo.Clear();
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            LanternZoneStageBriefInfo item = new LanternZoneStageBriefInfo();
            item.doDecode(DataIn);
            m_ZoneInfo.Add(item);
        }
        return true;
    }
}

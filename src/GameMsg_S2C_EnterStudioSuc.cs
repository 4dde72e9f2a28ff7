/*
 * Confirms studio entry with the studio's ID, name, type, state, remaining time and the players
 * inside, read in that order.
 */
using System;
using System.Collections.Generic;

public class GameMsg_S2C_EnterStudioSuc : GameMsgBase
{
    public uint m_StudioId = 0;
    public string m_StudioName = string.Empty;
    public byte m_StudioType = 0;
    public byte m_StudioState = 0;
    public int m_TimeRemain = 0;
    public List<StudioPlayerInfo> m_PlayerList = new List<StudioPlayerInfo>();

    public GameMsg_S2C_EnterStudioSuc() : base((UInt16)GameMsgCode.EnterStudioSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_EnterStudioSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_StudioId = DataIn.GetUInt();
        m_StudioName = DataIn.GetPerfixString();
        m_StudioType = DataIn.GetByte();
        m_StudioState = DataIn.GetByte();
        m_TimeRemain = DataIn.GetInt();
        // The player list is cleared, then refilled from a ushort count of StudioPlayerInfo
        // records. Players from an earlier decode never remain, and a count of 0 leaves the list
        // empty.
        m_PlayerList.Clear();
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            StudioPlayerInfo item = new StudioPlayerInfo();
            item.doDecode(DataIn);
            m_PlayerList.Add(item);
        }
        return true;
    }
}

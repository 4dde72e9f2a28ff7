/*
 * Decodes the full set of player buffs as a counted list of buff records.
 */
using System;
using System.Collections.Generic;

public class GameMsg_S2C_GetAllBuff : GameMsgBase
{
    public List<PlayerBuffInfo> m_ListBuffData = new List<PlayerBuffInfo>();

    public GameMsg_S2C_GetAllBuff() : base((UInt16)GameMsgCode.GetAllBuff)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetAllBuff();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        // The list is cleared first so it holds only this decode's entries. A count of 0 leaves it
        // empty.
        m_ListBuffData.Clear();
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            PlayerBuffInfo item = new PlayerBuffInfo();
            item.doDecode(DataIn);
            m_ListBuffData.Add(item);
        }
        return true;
    }
}

/*
 * Decodes a player search result as a list of player records, each read by PlayerInfo's own
 * decoder.
 */
using System;
using System.Collections.Generic;

public class GameMsg_S2C_FindPlayer : GameMsgBase
{
    public List<PlayerInfo> m_PlayerList = new List<PlayerInfo>();

    public GameMsg_S2C_FindPlayer() : base((UInt16)GameMsgCode.ResFindPlayer)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_FindPlayer();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_PlayerList.Clear();
        // A count of 0 gives an empty list, and a count of 3 reads three consecutive records after
        // clearing any old ones.
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            PlayerInfo item = new PlayerInfo();
            item.doDecode(DataIn);
            m_PlayerList.Add(item);
        }
        return true;
    }
}

/*
 * Decodes a ushort-counted list of PlayerInfo records, each reading its own fields, under the
 * NearbyPlayers code.
 */
using System;
using System.Collections.Generic;

public class GameMsg_S2C_NearbyPlayers : GameMsgBase
{
    public List<PlayerInfo> m_NearbyPlayers = new List<PlayerInfo>();

    public GameMsg_S2C_NearbyPlayers() : base((UInt16)GameMsgCode.NearbyPlayers)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_NearbyPlayers();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        // Cleared so a reused instance holds only this message's players; a count of zero leaves
        // the list empty.
        m_NearbyPlayers.Clear();
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            PlayerInfo item = new PlayerInfo();
            item.doDecode(DataIn);
            m_NearbyPlayers.Add(item);
        }
        return true;
    }
}

/*
 * Decodes the blacklist sent by the chat server: a UInt16 count followed by that many
 * FriendMsgInfo records, each decoding itself from the same buffer in sequence.
 */
using System;
using System.Collections.Generic;

public class GameMsg_S2C_BlackList : GameMsgBase
{
    public List<FriendMsgInfo> m_BlackList = new List<FriendMsgInfo>();

    public GameMsg_S2C_BlackList() : base((UInt16)GameMsgCode.ServerChat_BlackList)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_BlackList();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        // Clearing first means a reused instance holds only this message's entries.
        m_BlackList.Clear();
        // A count of 0 leaves the list empty; the UInt16 type caps it at 65535 records.
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            FriendMsgInfo item = new FriendMsgInfo();
            item.doDecode(DataIn);
            m_BlackList.Add(item);
        }
        return true;
    }
}

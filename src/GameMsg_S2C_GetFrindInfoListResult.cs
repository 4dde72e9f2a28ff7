/*
 * Decodes a friend list from the server: a 16-bit count, then that many FriendMsgOnlineInfo
 * records, each reading itself from the buffer.
 */
using System;
using System.Collections.Generic;

public class GameMsg_S2C_GetFrindInfoListResult : GameMsgBase
{
    public List<FriendMsgOnlineInfo> m_FriendList = new List<FriendMsgOnlineInfo>();

    public GameMsg_S2C_GetFrindInfoListResult() : base((UInt16)GameMsgCode.GetFrindInfoListResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetFrindInfoListResult();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        // Cleared first, so decoding into a reused instance replaces the list instead of appending
        // to it. The count is unsigned 16-bit, so there are at most 65535 entries, and a zero
        // count leaves the list empty.
        m_FriendList.Clear();
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            FriendMsgOnlineInfo item = new FriendMsgOnlineInfo();
            item.doDecode(DataIn);
            m_FriendList.Add(item);
        }
        return true;
    }
}

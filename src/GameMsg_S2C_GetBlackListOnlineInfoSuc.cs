/*
 * Decodes online info for blacklist entries as a counted list of FriendMsgOnlineInfo records.
 */
using System;
using System.Collections.Generic;

public class GameMsg_S2C_GetBlackListOnlineInfoSuc : GameMsgBase
{
    public ushort m_Count = 0;
    public List<FriendMsgOnlineInfo> list = new List<FriendMsgOnlineInfo>();

    public GameMsg_S2C_GetBlackListOnlineInfoSuc() : base((UInt16)GameMsgCode.GetBlackListOnlineInfoSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetBlackListOnlineInfoSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        // The list is cleared before refill so entries from an earlier decode are dropped.
        list.Clear();
        // The count is stored in m_Count, so after decoding m_Count equals list.Count. For
        // example, a count of 4 reads four records.
        m_Count = DataIn.GetUShort();
        for (int i = 0; i < m_Count; i++)
        {
            FriendMsgOnlineInfo item = new FriendMsgOnlineInfo();
            item.doDecode(DataIn);
            list.Add(item);
        }
        return true;
    }
}

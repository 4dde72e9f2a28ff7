/*
 * Decodes a successful friend blessing: the blessed friend's role ID, then a UInt16 count and that
 * many RewardItemElem entries, each decoded from the buffer in order.
 */
using System;
using System.Collections.Generic;

public class GameMsg_S2C_BlessFriendSuc : GameMsgBase
{
    public uint m_nFriendRoleID = 0;
    public List<RewardItemElem> m_listRewards = new List<RewardItemElem>();

    public GameMsg_S2C_BlessFriendSuc() : base((UInt16)GameMsgCode.BlessFriendSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_BlessFriendSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_nFriendRoleID = DataIn.GetUInt();
        // Clearing before reading means a reused instance never keeps rewards from an earlier
        // decode.
        m_listRewards.Clear();
        // A count of 0 leaves the list empty, and the count is capped at 65535 entries.
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            RewardItemElem item = new RewardItemElem();
            item.doDecode(DataIn);
            m_listRewards.Add(item);
        }
        return true;
    }
}

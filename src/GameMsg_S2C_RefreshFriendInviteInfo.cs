/*
 * Decodes friend-invite data: a signed int invite count, then a UInt16-counted list of uint friend
 * IDs marked invalid.
 */
using System;
using System.Collections.Generic;

public class GameMsg_S2C_RefreshFriendInviteInfo : GameMsgBase
{
    public int m_nInviteCount = 0;
    public List<uint> m_ListInvalidFriendID = new List<uint>();

    public GameMsg_S2C_RefreshFriendInviteInfo() : base((UInt16)GameMsgCode.ResRefreshFriendInviteInfo)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RefreshFriendInviteInfo();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_nInviteCount = DataIn.GetInt();
        // Emptied first so that IDs from an earlier decode of the same instance do not linger.
        m_ListInvalidFriendID.Clear();
        // A count of 3 means three GetUInt reads follow; a count of 0 leaves the list empty.
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            m_ListInvalidFriendID.Add(DataIn.GetUInt());
        }
        return true;
    }
}

/*
 * Passes the payload to the FriendMsgOnlineInfo preallocated in m_FriendInfo, which decodes its
 * own fields from DataIn; doDecode always returns true.
 */
using System;

public class GameMsg_S2C_UpdateFriendInfo : GameMsgBase
{
    public FriendMsgOnlineInfo m_FriendInfo = new FriendMsgOnlineInfo();

    public GameMsg_S2C_UpdateFriendInfo() : base((UInt16)GameMsgCode.UpdateFriendInfo)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_UpdateFriendInfo();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_FriendInfo.doDecode(DataIn);
        return true;
    }
}

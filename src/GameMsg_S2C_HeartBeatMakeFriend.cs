/*
 * Decodes a make-friend notice straight into the fields of the existing m_FriendData object.
 */
using System;

public class GameMsg_S2C_HeartBeatMakeFriend : GameMsgBase
{
    public HeartBeatMakeFriendData m_FriendData = new HeartBeatMakeFriendData();

    public GameMsg_S2C_HeartBeatMakeFriend() : base((UInt16)GameMsgCode.ResHeartBeatMakeFriend)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_HeartBeatMakeFriend();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        // The fields are set one by one rather than through a decode on the data object. The order
        // is id, prefixed name, sex byte, VIP flag, then 16-bit VIP level.
        m_FriendData.m_FriendID = DataIn.GetUInt();
        m_FriendData.m_FriendName = DataIn.GetPerfixString();
        m_FriendData.m_FriendSex = DataIn.GetByte();
        m_FriendData.m_IsVip = DataIn.GetBool();
        m_FriendData.m_VipLev = DataIn.GetUShort();
        return true;
    }
}

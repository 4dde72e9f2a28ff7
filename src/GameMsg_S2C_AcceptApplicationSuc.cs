/*
 * Success reply tagged AcceptApplicationSuc: doDecode hands the buffer to m_FriendInfo, which
 * reads its own fields into the existing object.
 */
using System;

public class GameMsg_S2C_AcceptApplicationSuc : GameMsgBase
{
    public FriendMsgInfo m_FriendInfo = new FriendMsgInfo();

    public GameMsg_S2C_AcceptApplicationSuc() : base((UInt16)GameMsgCode.AcceptApplicationSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_AcceptApplicationSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_FriendInfo.doDecode(DataIn);
        return true;
    }
}

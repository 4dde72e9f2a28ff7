/*
 * Success reply tagged AddBlackListSuc: doDecode lets m_FriendInfo read itself from the buffer,
 * the same layout as AcceptApplicationSuc.
 */
using System;

public class GameMsg_S2C_AddBlackListSuc : GameMsgBase
{
    public FriendMsgInfo m_FriendInfo = new FriendMsgInfo();

    public GameMsg_S2C_AddBlackListSuc() : base((UInt16)GameMsgCode.AddBlackListSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_AddBlackListSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_FriendInfo.doDecode(DataIn);
        return true;
    }
}

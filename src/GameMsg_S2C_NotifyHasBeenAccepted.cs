/*
 * Wraps one FriendMsgInfo under NotifyHasBeenAccepted; doDecode passes the buffer to
 * m_FriendInfo.doDecode, so that type alone fixes the layout.
 */
using System;

public class GameMsg_S2C_NotifyHasBeenAccepted : GameMsgBase
{
    public FriendMsgInfo m_FriendInfo = new FriendMsgInfo();

    public GameMsg_S2C_NotifyHasBeenAccepted() : base((UInt16)GameMsgCode.NotifyHasBeenAccepted)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_NotifyHasBeenAccepted();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_FriendInfo.doDecode(DataIn);
        return true;
    }
}

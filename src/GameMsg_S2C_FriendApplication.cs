/*
 * Decodes an incoming friend application: the applicant's record, read by FriendMsgInfo, then a
 * flag telling whether to insert it into a message box.
 */
using System;

public class GameMsg_S2C_FriendApplication : GameMsgBase
{
    public FriendMsgInfo m_FriendInfo = new FriendMsgInfo();
    public bool m_bInsertMsgBox = false;

    public GameMsg_S2C_FriendApplication() : base((UInt16)GameMsgCode.FriendApplication)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_FriendApplication();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_FriendInfo.doDecode(DataIn);
        // The flag follows the record, so FriendMsgInfo must consume exactly its own bytes for
        // this read to line up.
        m_bInsertMsgBox = DataIn.GetBool();
        return true;
    }
}

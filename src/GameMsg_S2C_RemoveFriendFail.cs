/*
 * Failure reply for removing a friend. Its only payload is an error string read through
 * GetPerfixString.
 */
using System;

public class GameMsg_S2C_RemoveFriendFail : GameMsgBase
{
    public string m_strError = string.Empty;

    public GameMsg_S2C_RemoveFriendFail() : base((UInt16)GameMsgCode.RemoveFriendFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RemoveFriendFail();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_strError = DataIn.GetPerfixString();
        return true;
    }
}

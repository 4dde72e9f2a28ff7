/*
 * Failure reply for removing a blacklist entry. Its only payload is an error string read through
 * GetPerfixString.
 */
using System;

public class GameMsg_S2C_RemoveBlackListFail : GameMsgBase
{
    public string m_strError = string.Empty;

    public GameMsg_S2C_RemoveBlackListFail() : base((UInt16)GameMsgCode.RemoveBlackListFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RemoveBlackListFail();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_strError = DataIn.GetPerfixString();
        return true;
    }
}

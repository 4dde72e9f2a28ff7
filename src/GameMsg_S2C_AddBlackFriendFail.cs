/*
 * Failure reply tagged AddBlackFriendFail: doDecode reads only m_strError, a prefixed string, and
 * CreateMsg returns a new instance.
 */
using System;

public class GameMsg_S2C_AddBlackFriendFail : GameMsgBase
{
    public string m_strError = string.Empty;

    public GameMsg_S2C_AddBlackFriendFail() : base((UInt16)GameMsgCode.AddBlackFriendFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_AddBlackFriendFail();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_strError = DataIn.GetPerfixString();
        return true;
    }
}

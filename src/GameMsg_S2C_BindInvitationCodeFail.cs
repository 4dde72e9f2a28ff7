/*
 * Decodes a failed invitation-code binding by reading one string into m_strError; doDecode reads
 * nothing else and always returns true.
 */
using System;

public class GameMsg_S2C_BindInvitationCodeFail : GameMsgBase
{
    public string m_strError = string.Empty;

    public GameMsg_S2C_BindInvitationCodeFail() : base((UInt16)GameMsgCode.ResBindInvitationCodeFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_BindInvitationCodeFail();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_strError = DataIn.GetPerfixString();
        return true;
    }
}

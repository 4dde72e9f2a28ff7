/*
 * Failure reply for the inviter-info request; doDecode reads a single prefixed string into
 * m_strError and returns true.
 */
using System;

public class GameMsg_S2C_GetInvitationInviterInfoFail : GameMsgBase
{
    public string m_strError = string.Empty;

    public GameMsg_S2C_GetInvitationInviterInfoFail() : base((UInt16)GameMsgCode.ResGetInvitationInviterInfoFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetInvitationInviterInfoFail();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_strError = DataIn.GetPerfixString();
        return true;
    }
}

/*
 * Failure reply for an inviter reward claim; doDecode stores the prefixed error string in
 * m_strError and returns true.
 */
using System;

public class GameMsg_S2C_GetInvitationInviterRewardFail : GameMsgBase
{
    public string m_strError = string.Empty;

    public GameMsg_S2C_GetInvitationInviterRewardFail() : base((UInt16)GameMsgCode.ResGetInvitationInviterRewardFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetInvitationInviterRewardFail();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_strError = DataIn.GetPerfixString();
        return true;
    }
}

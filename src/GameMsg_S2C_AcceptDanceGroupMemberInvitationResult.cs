/*
 * Result of accepting a dance group invitation: doDecode reads exactly one byte into m_nError, and
 * CreateMsg returns a new instance typed as GameMsgBase.
 */
using System;

public class GameMsg_S2C_AcceptDanceGroupMemberInvitationResult : GameMsgBase
{
    public byte m_nError = 0;

    public GameMsg_S2C_AcceptDanceGroupMemberInvitationResult() : base((UInt16)GameMsgCode.AcceptDanceGroupMemberInvitationResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_AcceptDanceGroupMemberInvitationResult();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_nError = DataIn.GetByte();
        return true;
    }
}

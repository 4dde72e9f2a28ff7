/*
 * Carries one error byte: CreateMsg returns a fresh instance under InviteDanceGroupMemberResult,
 * and doDecode overwrites m_nError.
 */
using System;

public class GameMsg_S2C_InviteDanceGroupMemberResult : GameMsgBase
{
    public byte m_nError = 0;

    public GameMsg_S2C_InviteDanceGroupMemberResult() : base((UInt16)GameMsgCode.InviteDanceGroupMemberResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_InviteDanceGroupMemberResult();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        // Consumes exactly one byte and always reports success.
        m_nError = DataIn.GetByte();
        return true;
    }
}

/*
 * Carries one error-type byte; CreateMsg returns an empty instance under
 * InviteeStudioResponseFail, and doDecode reads that byte into m_ErrorType.
 */
using System;

public class GameMsg_S2C_InviteeStudioResponseFail : GameMsgBase
{
    public byte m_ErrorType = 0;

    public GameMsg_S2C_InviteeStudioResponseFail() : base((UInt16)GameMsgCode.InviteeStudioResponseFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_InviteeStudioResponseFail();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_ErrorType = DataIn.GetByte();
        return true;
    }
}

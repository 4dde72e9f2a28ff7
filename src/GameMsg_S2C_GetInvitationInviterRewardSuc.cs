/*
 * Success reply for an inviter reward claim; doDecode reads one byte into m_nLevel and returns
 * true.
 */
using System;

public class GameMsg_S2C_GetInvitationInviterRewardSuc : GameMsgBase
{
    public byte m_nLevel = 0;

    public GameMsg_S2C_GetInvitationInviterRewardSuc() : base((UInt16)GameMsgCode.ResGetInvitationInviterRewardSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetInvitationInviterRewardSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_nLevel = DataIn.GetByte();
        return true;
    }
}

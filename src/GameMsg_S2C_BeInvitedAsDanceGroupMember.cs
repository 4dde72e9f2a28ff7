/*
 * Decodes an invitation to join a dance group: the group ID as a uint, then the group name and the
 * inviter's name as two strings, in that wire order. Reordering the reads would misalign every
 * later field.
 */
using System;

public class GameMsg_S2C_BeInvitedAsDanceGroupMember : GameMsgBase
{
    public uint m_DanceGroupId = 0;
    public string m_DanceGroupName = string.Empty;
    public string m_InviterName = string.Empty;

    public GameMsg_S2C_BeInvitedAsDanceGroupMember() : base((UInt16)GameMsgCode.BeInvitedAsDanceGroupMemberResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_BeInvitedAsDanceGroupMember();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_DanceGroupId = DataIn.GetUInt();
        m_DanceGroupName = DataIn.GetPerfixString();
        m_InviterName = DataIn.GetPerfixString();
        return true;
    }
}

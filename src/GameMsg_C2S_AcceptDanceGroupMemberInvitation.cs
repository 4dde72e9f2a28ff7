/*
 * Client message accepting a dance group invitation. It writes the group id as a uint, then the
 * inviter name as a length-prefixed string.
 */
using System;

public class GameMsg_C2S_AcceptDanceGroupMemberInvitation : GameMsgBase
{
    public uint m_DanceGroupId = 0;
    public string m_InviterName = string.Empty;

    public GameMsg_C2S_AcceptDanceGroupMemberInvitation() : base((UInt16)GameMsgType.MSG_C2S_AcceptDanceGroupMemberInvitation)
    {
    }

    public override bool doEncode(NetWriteBuffer DataOut)
    {
        DataOut.AddUInt(m_DanceGroupId);
        DataOut.AddPerfixString(m_InviterName);
        return true;
    }
}

using System;

public class GameMsg_C2S_AcceptDanceGroupMemberInvitation : GameMsgBase
{
    public GameMsg_C2S_AcceptDanceGroupMemberInvitation() : base((UInt16)GameMsgType.MSG_C2S_AcceptDanceGroupMemberInvitation)
    {
    }
}

using System;

public class GameMsg_S2C_AcceptDanceGroupMemberInvitationResult : GameMsgBase
{
    public GameMsg_S2C_AcceptDanceGroupMemberInvitationResult() : base((UInt16)GameMsgCode.AcceptDanceGroupMemberInvitationResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_AcceptDanceGroupMemberInvitationResult();
    }
}

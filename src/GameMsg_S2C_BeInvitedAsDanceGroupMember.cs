using System;

public class GameMsg_S2C_BeInvitedAsDanceGroupMember : GameMsgBase
{
    public GameMsg_S2C_BeInvitedAsDanceGroupMember() : base((UInt16)GameMsgCode.BeInvitedAsDanceGroupMemberResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_BeInvitedAsDanceGroupMember();
    }
}

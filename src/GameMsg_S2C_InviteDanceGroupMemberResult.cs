using System;

public class GameMsg_S2C_InviteDanceGroupMemberResult : GameMsgBase
{
    public GameMsg_S2C_InviteDanceGroupMemberResult() : base((UInt16)GameMsgCode.InviteDanceGroupMemberResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_InviteDanceGroupMemberResult();
    }
}

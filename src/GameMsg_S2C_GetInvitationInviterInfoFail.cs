using System;

public class GameMsg_S2C_GetInvitationInviterInfoFail : GameMsgBase
{
    public GameMsg_S2C_GetInvitationInviterInfoFail() : base((UInt16)GameMsgCode.ResGetInvitationInviterInfoFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetInvitationInviterInfoFail();
    }
}

using System;

public class GameMsg_S2C_BindInvitationCodeFail : GameMsgBase
{
    public GameMsg_S2C_BindInvitationCodeFail() : base((UInt16)GameMsgCode.ResBindInvitationCodeFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_BindInvitationCodeFail();
    }
}

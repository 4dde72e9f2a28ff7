/*
 * Success notice for binding an invitation code, with no payload fields and no doDecode override.
 */
using System;

public class GameMsg_S2C_BindInvitationCodeSuc : GameMsgBase
{
    public GameMsg_S2C_BindInvitationCodeSuc() : base((UInt16)GameMsgCode.ResBindInvitationCodeSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_BindInvitationCodeSuc();
    }
}

/*
 * Carries no fields; CreateMsg returns a new instance tagged with the ResInviteAmusementPlayerSuc
 * code.
 */
using System;

public class GameMsg_S2C_InviteAmusementPlayerSuc : GameMsgBase
{
    public GameMsg_S2C_InviteAmusementPlayerSuc() : base((UInt16)GameMsgCode.ResInviteAmusementPlayerSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_InviteAmusementPlayerSuc();
    }
}

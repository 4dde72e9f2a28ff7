/*
 * Reply with no fields that does not override doDecode; only ResInviteAmusementPlayerFail
 * identifies it.
 */
using System;

public class GameMsg_S2C_InviteAmusementPlayerFail : GameMsgBase
{
    public GameMsg_S2C_InviteAmusementPlayerFail() : base((UInt16)GameMsgCode.ResInviteAmusementPlayerFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_InviteAmusementPlayerFail();
    }
}

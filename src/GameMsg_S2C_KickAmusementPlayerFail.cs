/*
 * Carries no fields; CreateMsg returns a new instance tagged with the ResKickAmusementPlayerFail
 * code.
 */
using System;

public class GameMsg_S2C_KickAmusementPlayerFail : GameMsgBase
{
    public GameMsg_S2C_KickAmusementPlayerFail() : base((UInt16)GameMsgCode.ResKickAmusementPlayerFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_KickAmusementPlayerFail();
    }
}

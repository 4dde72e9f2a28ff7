/*
 * Carries no fields; CreateMsg returns a new instance tagged with S2CKickPlayerFail.
 */
using System;

public class GameMsg_S2C_KickPlayerFail : GameMsgBase
{
    public GameMsg_S2C_KickPlayerFail() : base((UInt16)GameMsgCode.S2CKickPlayerFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_KickPlayerFail();
    }
}

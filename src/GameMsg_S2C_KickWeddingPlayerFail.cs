/*
 * Carries no fields; CreateMsg returns a new instance tagged with the ResKickWeddingPlayerFail
 * code.
 */
using System;

public class GameMsg_S2C_KickWeddingPlayerFail : GameMsgBase
{
    public GameMsg_S2C_KickWeddingPlayerFail() : base((UInt16)GameMsgCode.ResKickWeddingPlayerFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_KickWeddingPlayerFail();
    }
}

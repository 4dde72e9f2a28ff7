/*
 * Success notice tied to the CompelteDanceAniSec code, with no payload fields or decoding
 * override.
 */
using System;

public class GameMsg_S2C_CompleteDanceAniSuc : GameMsgBase
{
    public GameMsg_S2C_CompleteDanceAniSuc() : base((UInt16)GameMsgCode.CompelteDanceAniSec)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_CompleteDanceAniSuc();
    }
}

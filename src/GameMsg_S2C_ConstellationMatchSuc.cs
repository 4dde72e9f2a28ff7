/*
 * Constellation match success notice with no payload fields and no doDecode override.
 */
using System;

public class GameMsg_S2C_ConstellationMatchSuc : GameMsgBase
{
    public GameMsg_S2C_ConstellationMatchSuc() : base((UInt16)GameMsgCode.ResConstellationMatchSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_ConstellationMatchSuc();
    }
}

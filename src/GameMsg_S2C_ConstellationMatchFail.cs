/*
 * Constellation match failure notice with no payload fields and no doDecode override.
 */
using System;

public class GameMsg_S2C_ConstellationMatchFail : GameMsgBase
{
    public GameMsg_S2C_ConstellationMatchFail() : base((UInt16)GameMsgCode.ResConstellationMatchFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_ConstellationMatchFail();
    }
}

/*
 * Crystal purchase failure notice with no payload fields and no doDecode override.
 */
using System;

public class GameMsg_S2C_BuyCrystalFail : GameMsgBase
{
    public GameMsg_S2C_BuyCrystalFail() : base((UInt16)GameMsgCode.ResBuyCrystalFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_BuyCrystalFail();
    }
}

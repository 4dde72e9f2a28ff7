/*
 * Success notice for the ResBlessingSuc code, with no payload fields and no doDecode override.
 */
using System;

public class GameMsg_S2C_BlessingPairSuc : GameMsgBase
{
    public GameMsg_S2C_BlessingPairSuc() : base((UInt16)GameMsgCode.ResBlessingSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_BlessingPairSuc();
    }
}

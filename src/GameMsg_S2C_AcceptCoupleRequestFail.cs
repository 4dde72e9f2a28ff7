/*
 * Fieldless reply tagged AcceptCoupleRequestFail; CreateMsg returns a new instance typed as
 * GameMsgBase.
 */
using System;

public class GameMsg_S2C_AcceptCoupleRequestFail : GameMsgBase
{
    public GameMsg_S2C_AcceptCoupleRequestFail() : base((UInt16)GameMsgCode.AcceptCoupleRequestFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_AcceptCoupleRequestFail();
    }
}

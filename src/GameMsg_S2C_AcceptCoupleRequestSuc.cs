/*
 * Fieldless reply tagged AcceptCoupleRequestSuc; CreateMsg returns a new instance typed as
 * GameMsgBase.
 */
using System;

public class GameMsg_S2C_AcceptCoupleRequestSuc : GameMsgBase
{
    public GameMsg_S2C_AcceptCoupleRequestSuc() : base((UInt16)GameMsgCode.AcceptCoupleRequestSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_AcceptCoupleRequestSuc();
    }
}

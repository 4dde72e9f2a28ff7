/*
 * Fieldless reply tagged ResAgreeDivorceSuc; CreateMsg returns a new instance.
 */
using System;

public class GameMsg_S2C_AgreeDivorceSuc : GameMsgBase
{
    public GameMsg_S2C_AgreeDivorceSuc() : base((UInt16)GameMsgCode.ResAgreeDivorceSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_AgreeDivorceSuc();
    }
}

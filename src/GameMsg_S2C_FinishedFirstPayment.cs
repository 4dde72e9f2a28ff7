using System;

public class GameMsg_S2C_FinishedFirstPayment : GameMsgBase
{
    public GameMsg_S2C_FinishedFirstPayment() : base((UInt16)GameMsgCode.FinishedFirstPayment)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_FinishedFirstPayment();
    }
}

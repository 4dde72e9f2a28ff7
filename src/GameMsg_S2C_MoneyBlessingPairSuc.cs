/*
 * Carries no fields; CreateMsg returns a new instance tagged with ResMoneyBlessingSuc.
 */
using System;

public class GameMsg_S2C_MoneyBlessingPairSuc : GameMsgBase
{
    public GameMsg_S2C_MoneyBlessingPairSuc() : base((UInt16)GameMsgCode.ResMoneyBlessingSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_MoneyBlessingPairSuc();
    }
}

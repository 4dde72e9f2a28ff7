/*
 * Couple application success reply that carries just its message code and no fields.
 */
using System;

public class GameMsg_S2C_SendCoupleApplySuc : GameMsgBase
{
    public GameMsg_S2C_SendCoupleApplySuc() : base((UInt16)GameMsgCode.SendCoupleApplySuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SendCoupleApplySuc();
    }
}

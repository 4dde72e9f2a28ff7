/*
 * Couple application failure reply that carries just its message code and no fields.
 */
using System;

public class GameMsg_S2C_SendCoupleApplyFail : GameMsgBase
{
    public GameMsg_S2C_SendCoupleApplyFail() : base((UInt16)GameMsgCode.SendCoupleApplyFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SendCoupleApplyFail();
    }
}

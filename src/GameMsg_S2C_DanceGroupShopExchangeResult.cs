/*
 * Reports a dance group shop exchange result by its message code alone. No fields or decode step
 * are declared here.
 */
using System;

public class GameMsg_S2C_DanceGroupShopExchangeResult : GameMsgBase
{
    public GameMsg_S2C_DanceGroupShopExchangeResult() : base((UInt16)GameMsgCode.DanceGroupShopExchangeResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_DanceGroupShopExchangeResult();
    }
}

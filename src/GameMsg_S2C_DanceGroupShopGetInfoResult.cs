/*
 * Answers a dance group shop info request by its message code alone. No fields or decode step are
 * declared here.
 */
using System;

public class GameMsg_S2C_DanceGroupShopGetInfoResult : GameMsgBase
{
    public GameMsg_S2C_DanceGroupShopGetInfoResult() : base((UInt16)GameMsgCode.DanceGroupShopGetInfoResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_DanceGroupShopGetInfoResult();
    }
}

/*
 * Confirms a luck exchange by its S2CDoLuckExchangeSuc code alone, with no payload declared.
 */
using System;

public class GameMsg_S2C_DoLuckExchangeSuc : GameMsgBase
{
    public GameMsg_S2C_DoLuckExchangeSuc() : base((UInt16)GameMsgCode.S2CDoLuckExchangeSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_DoLuckExchangeSuc();
    }
}

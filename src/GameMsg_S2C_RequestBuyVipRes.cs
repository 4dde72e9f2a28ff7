/*
 * Payload-free reply identified by S2CRequestBuyVipRes; it decodes no fields of its own.
 */
using System;

public class GameMsg_S2C_RequestBuyVipRes : GameMsgBase
{
    public GameMsg_S2C_RequestBuyVipRes() : base((UInt16)GameMsgCode.S2CRequestBuyVipRes)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RequestBuyVipRes();
    }
}

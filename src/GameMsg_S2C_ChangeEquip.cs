/*
 * Payload-free notice for the S2CChangeEquip code; only the message code carries information.
 */
using System;

public class GameMsg_S2C_ChangeEquip : GameMsgBase
{
    public GameMsg_S2C_ChangeEquip() : base((UInt16)GameMsgCode.S2CChangeEquip)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_ChangeEquip();
    }
}

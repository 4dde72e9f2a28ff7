/*
 * Gift message identified by its message code alone, with no payload fields.
 */
using System;

public class GameMsg_S2C_SendGift : GameMsgBase
{
    public GameMsg_S2C_SendGift() : base((UInt16)GameMsgCode.SendGift)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SendGift();
    }
}

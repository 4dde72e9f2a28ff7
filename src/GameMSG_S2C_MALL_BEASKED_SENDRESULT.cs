/*
 * Server reply with no body, defined only by its code and a CreateMsg factory.
 */
using System;

public class GameMSG_S2C_MALL_BEASKED_SENDRESULT : GameMsgBase
{
    public GameMSG_S2C_MALL_BEASKED_SENDRESULT() : base((UInt16)GameMsgCode.S2CMallBeAskedSendResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMSG_S2C_MALL_BEASKED_SENDRESULT();
    }
}

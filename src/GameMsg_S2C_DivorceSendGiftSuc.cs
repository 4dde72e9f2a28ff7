/*
 * Confirms that a divorce gift was sent, using only its ResDivorceGiftSuc code and no payload.
 */
using System;

public class GameMsg_S2C_DivorceSendGiftSuc : GameMsgBase
{
    public GameMsg_S2C_DivorceSendGiftSuc() : base((UInt16)GameMsgCode.ResDivorceSendGiftSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_DivorceSendGiftSuc();
    }
}

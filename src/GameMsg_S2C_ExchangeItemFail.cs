/*
 * Marks a failed item exchange. It declares no fields, so only its message code carries meaning.
 */
using System;

public class GameMsg_S2C_ExchangeItemFail : GameMsgBase
{
    public GameMsg_S2C_ExchangeItemFail() : base((UInt16)GameMsgCode.ExchangeItemFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_ExchangeItemFail();
    }
}

/*
 * Signals that exchanging pieces for a reward failed. It has no fields and decodes nothing of its
 * own.
 */
using System;

public class GameMsg_S2C_ExchangePieceRewardFail : GameMsgBase
{
    public GameMsg_S2C_ExchangePieceRewardFail() : base((UInt16)GameMsgCode.ResExchangePieceRewardFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_ExchangePieceRewardFail();
    }
}

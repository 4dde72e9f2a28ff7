using System;

public class GameMsg_S2C_ExchangePieceRewardSuc : GameMsgBase
{
    public GameMsg_S2C_ExchangePieceRewardSuc() : base((UInt16)GameMsgCode.ResExchangePieceRewardSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_ExchangePieceRewardSuc();
    }
}

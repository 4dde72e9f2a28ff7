using System;

public class GameMsg_C2S_ExchangePieceReward : GameMsgBase
{
    public GameMsg_C2S_ExchangePieceReward() : base((UInt16)GameMsgType.MSG_C2S_ExchangePieceReward)
    {
    }
}

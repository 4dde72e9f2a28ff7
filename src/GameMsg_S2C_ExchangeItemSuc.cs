using System;

public class GameMsg_S2C_ExchangeItemSuc : GameMsgBase
{
    public GameMsg_S2C_ExchangeItemSuc() : base((UInt16)GameMsgCode.ExchangeItemSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_ExchangeItemSuc();
    }
}

using System;

public class GameMsg_C2S_MallBuy : GameMsgBase
{
    public GameMsg_C2S_MallBuy() : base((UInt16)GameMsgCode.MallBuyC2S)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_C2S_MallBuy();
    }
}

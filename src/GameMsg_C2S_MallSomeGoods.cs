using System;

public class GameMsg_C2S_MallSomeGoods : GameMsgBase
{
    public GameMsg_C2S_MallSomeGoods() : base((UInt16)GameMsgCode.MallSomeGoodsC2S)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_C2S_MallSomeGoods();
    }
}

using System;

public class GameMsg_S2C_MallSomeGoodsResult : GameMsgBase
{
    public GameMsg_S2C_MallSomeGoodsResult() : base((UInt16)GameMsgCode.MallSomeGoodsS2C)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_MallSomeGoodsResult();
    }
}

using System;

public class GameMsg_C2S_MallGoodsInfo : GameMsgBase
{
    public GameMsg_C2S_MallGoodsInfo() : base((UInt16)GameMsgCode.MallGoodsInfoC2S)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_C2S_MallGoodsInfo();
    }
}

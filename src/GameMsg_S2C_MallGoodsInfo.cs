using System;

public class GameMsg_S2C_MallGoodsInfo : GameMsgBase
{
    public GameMsg_S2C_MallGoodsInfo() : base((UInt16)GameMsgCode.MallGoodsInfoS2C)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_MallGoodsInfo();
    }
}

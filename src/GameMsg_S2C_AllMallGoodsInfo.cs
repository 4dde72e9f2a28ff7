using System;

public class GameMsg_S2C_AllMallGoodsInfo : GameMsgBase
{
    public GameMsg_S2C_AllMallGoodsInfo() : base((UInt16)GameMsgCode.AllMallGoodsInfo)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_AllMallGoodsInfo();
    }
}

using System;

public class GameMsg_C2S_MallGoodsInfo : GameMsgBase
{
    /// <summary>
    /// MALL_GOODS_TOTAL_TYPE of the goods asked for; the reply names it back.
    /// </summary>
    public byte nGoodType = (byte)MALL_GOODS_TOTAL_TYPE.GOODS_TYPE_ALL;

    public GameMsg_C2S_MallGoodsInfo() : base((UInt16)GameMsgCode.MallGoodsInfoC2S)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_C2S_MallGoodsInfo();
    }

    public override bool doEncode(NetWriteBuffer DataOut)
    {
        DataOut.AddByte(nGoodType);
        return true;
    }
}

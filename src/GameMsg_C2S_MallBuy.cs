/*
 * Mall purchase: doEncode writes the buy-from type byte, then lets m_Bill encode itself into the
 * same buffer. The bill's bytes therefore directly follow that single byte.
 */
using System;

public class GameMsg_C2S_MallBuy : GameMsgBase
{
    /// <summary>
    /// MALL_GOODS_BUYFROM_TYPE; the result names it back.
    /// </summary>
    public byte nBuyFromType = 0;
    public GoodsBill m_Bill = new GoodsBill();

    public GameMsg_C2S_MallBuy() : base((UInt16)GameMsgCode.MallBuyC2S)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_C2S_MallBuy();
    }

    public override bool doEncode(NetWriteBuffer DataOut)
    {
        DataOut.AddByte(nBuyFromType);
        m_Bill.doEncode(DataOut);
        return true;
    }
}

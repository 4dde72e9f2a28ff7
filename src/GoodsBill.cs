using System;
using System.Collections.Generic;

/// <summary>
/// The goods of a purchase, present or request, each with the currency and price the player saw:
/// the server refuses a bill whose prices are not its own.
/// </summary>
public class GoodsBill
{
    private List<MallGood> m_Goods = new List<MallGood>();

    public void Add(MallGood good)
    {
        m_Goods.Add(good);
    }

    public void doEncode(NetWriteBuffer DataOut)
    {
        DataOut.AddUShort((UInt16)m_Goods.Count);
        foreach (MallGood good in m_Goods)
        {
            DataOut.AddUShort(good.m_nType);
            DataOut.AddByte(good.m_nPayType);
            DataOut.AddUInt(good.ActualPrice);
        }
    }
}

/*
 * One batch of mall goods: doDecode reads m_CurrentIndex and m_Total as ushorts. It then reads a
 * ushort count and decodes that many MallGood entries into aGoodMap.
 */
using System;

public class GameMsg_S2C_AllMallGoodsInfo : GameMsgBase
{
    public ushort m_CurrentIndex = 0;
    public ushort m_Total = 0;
    public XQHashtable aGoodMap = new XQHashtable();

    public GameMsg_S2C_AllMallGoodsInfo() : base((UInt16)GameMsgCode.AllMallGoodsInfo)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_AllMallGoodsInfo();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_CurrentIndex = DataIn.GetUShort();
        m_Total = DataIn.GetUShort();
        // Clearing first makes the map hold only this batch, not entries left by an earlier
        // decode.
        aGoodMap.Clear();
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            MallGood item = new MallGood();
            item.doDecode(DataIn);
            // Each entry is stored under its m_nType key, not under its position in the batch.
            aGoodMap[item.m_nType] = item;
        }
        return true;
    }
}

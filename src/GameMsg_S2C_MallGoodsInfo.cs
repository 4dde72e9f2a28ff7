/*
 * Decodes a goods-type byte, then a ushort-counted set of MallGood entries keyed in aGoodMap by
 * each entry's m_nType.
 */
using System;

public class GameMsg_S2C_MallGoodsInfo : GameMsgBase
{
    public byte nGoodType = 0;
    public XQHashtable aGoodMap = new XQHashtable();

    public GameMsg_S2C_MallGoodsInfo() : base((UInt16)GameMsgCode.MallGoodsInfoS2C)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_MallGoodsInfo();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        nGoodType = DataIn.GetByte();
        // The map is cleared so a reused instance holds only this message's goods.
        aGoodMap.Clear();
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            MallGood item = new MallGood();
            item.doDecode(DataIn);
            // Keyed by m_nType, so two entries with the same type leave only the later one in the
            // map.
            aGoodMap[item.m_nType] = item;
        }
        return true;
    }
}

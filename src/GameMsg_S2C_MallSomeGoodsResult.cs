/*
 * Decodes a ushort-counted run of MallGood entries into aGoodMap, keyed by m_nType, under
 * MallSomeGoodsS2C.
 */
using System;

public class GameMsg_S2C_MallSomeGoodsResult : GameMsgBase
{
    public XQHashtable aGoodMap = new XQHashtable();

    public GameMsg_S2C_MallSomeGoodsResult() : base((UInt16)GameMsgCode.MallSomeGoodsS2C)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_MallSomeGoodsResult();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        // Cleared first; a later entry with a duplicate m_nType overwrites the earlier one, so the
        // map may hold fewer entries than nSize.
        aGoodMap.Clear();
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            MallGood item = new MallGood();
            item.doDecode(DataIn);
            aGoodMap[item.m_nType] = item;
        }
        return true;
    }
}

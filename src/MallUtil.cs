using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Mall requests other windows share: buying a bill, asking for some goods, and sorting a goods
/// list by goods.
/// </summary>
public class MallUtil
{
    /// <summary>
    /// buyFromType is the MALL_GOODS_BUYFROM_TYPE the result names back.
    /// </summary>
    public static void OnBuy(GoodsBill bill, byte buyFromType)
    {
        GameMsg_C2S_MallBuy msg = new GameMsg_C2S_MallBuy();
        msg.nBuyFromType = buyFromType;
        msg.m_Bill = bill;
        MainLogic.SendMsg(msg);
    }

    /// <summary>
    /// The goods come back as GameMsg_S2C_MallSomeGoodsResult.
    /// </summary>
    public static void RequestSomeGoods(List<ushort> goodsList)
    {
        GameMsg_C2S_MallSomeGoods msg = new GameMsg_C2S_MallSomeGoods();
        msg.m_listGoods.AddRange(goodsList);
        MainLogic.SendMsg(msg);
    }

    /// <summary>
    /// The goods of goodMap by goods id, each a map of its offers by pay type (Money_Type); maxID
    /// gets the largest goods id. Null when goodMap holds none.
    /// </summary>
    public static XQHashtable CreateTypeGoodMap(XQHashtable goodMap, ref ushort maxID)
    {
        if (goodMap.Count == 0)
        {
            return null;
        }

        XQHashtable typeMap = new XQHashtable();
        foreach (DictionaryEntry entry in goodMap)
        {
            MallGood good = (MallGood)entry.Value;
            XQHashtable offers = (XQHashtable)typeMap[good.m_nType];
            if (offers == null)
            {
                offers = new XQHashtable();
                typeMap[good.m_nType] = offers;
            }
            offers[good.m_nPayType] = good;

            if (good.m_nType > maxID)
            {
                maxID = good.m_nType;
            }
        }
        return typeMap;
    }
}

using System.Collections;
using System.Collections.Generic;

/// <summary>
/// 商城商品数据，按商品ID
/// </summary>
public class MallGoodsData
{
    private static Dictionary<ushort, MallGood> s_Goods = new Dictionary<ushort, MallGood>();

    /// <summary>
    /// The parts of a list still arriving; the list replaces s_Goods when its last part is in.
    /// </summary>
    private static Dictionary<ushort, MallGood> s_LoadingGoods = null;

    private static bool s_bGoodsLoaded = false;

    public static string m_strMallHelpTitle = string.Empty;
    public static string m_strMallHelpContent = string.Empty;

    /// <summary>
    /// True once a whole goods list has arrived. A later list keeps it true while its parts come
    /// in, and the former goods stay readable until then.
    /// </summary>
    public static bool IsGoodsLoaded
    {
        get { return s_bGoodsLoaded; }
    }

    public static void Load(XQHashtable goodMap)
    {
        s_Goods = new Dictionary<ushort, MallGood>();
        AddGoods(s_Goods, goodMap);
        s_LoadingGoods = null;
        s_bGoodsLoaded = true;
    }

    public static void LoadPart(GameMsg_S2C_AllMallGoodsInfo msg)
    {
        if (s_LoadingGoods == null)
        {
            s_LoadingGoods = new Dictionary<ushort, MallGood>();
        }
        AddGoods(s_LoadingGoods, msg.aGoodMap);

        if (msg.m_CurrentIndex == msg.m_Total)
        {
            s_Goods = s_LoadingGoods;
            s_LoadingGoods = null;
            s_bGoodsLoaded = true;
        }
    }

    /// <summary>
    /// Null when the mall does not sell the goods.
    /// </summary>
    public static MallGood GetMallGoods(ushort goodsID)
    {
        MallGood good = null;
        s_Goods.TryGetValue(goodsID, out good);
        return good;
    }

    private static void AddGoods(Dictionary<ushort, MallGood> goods, XQHashtable goodMap)
    {
        foreach (DictionaryEntry entry in goodMap)
        {
            MallGood good = (MallGood)entry.Value;
            goods[good.m_nType] = good;
        }
    }
}

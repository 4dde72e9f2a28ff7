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

    /// <summary>
    /// Every goods the mall sells, in the order the list brought them.
    /// </summary>
    public static IEnumerable<MallGood> AllGoods
    {
        get { return s_Goods.Values; }
    }

    /// <summary>
    /// Asks the server for the whole goods list; it comes back as GameMsg_S2C_MallGoodsInfo.
    /// </summary>
    public static void Request()
    {
        MainLogic.SendMsg(new GameMsg_C2S_MallGoodsInfo());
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

    /// <summary>
    /// Goods whose item the item table lacks are left out: nothing of theirs could be shown.
    /// </summary>
    private static void AddGoods(Dictionary<ushort, MallGood> goods, XQHashtable goodMap)
    {
        foreach (DictionaryEntry entry in goodMap)
        {
            MallGood good = (MallGood)entry.Value;
            if (good.m_ItemInfo != null)
            {
                goods[good.m_nType] = good;
            }
        }
    }
}

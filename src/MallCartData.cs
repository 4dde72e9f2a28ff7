using System.Collections.Generic;

/// <summary>
/// The mall's cart: the goods to buy, by goods id. Ids added before the goods list has arrived
/// are kept and become goods once it is in; an id the mall does not sell is dropped then.
/// </summary>
public class MallCartData
{
    private static Dictionary<ushort, MallGood> s_Data = new Dictionary<ushort, MallGood>();
    private static List<ushort> s_Waiting = new List<ushort>();

    public static Dictionary<ushort, MallGood> Data
    {
        get
        {
            if (s_Waiting.Count > 0 && MallGoodsData.IsGoodsLoaded)
            {
                List<ushort> waiting = new List<ushort>(s_Waiting);
                s_Waiting.Clear();
                foreach (ushort goodsID in waiting)
                {
                    Add(goodsID);
                }
            }
            return s_Data;
        }
    }

    public static int Count
    {
        get { return Data.Count; }
    }

    /// <summary>
    /// A window other than the mall starts its cart: it holds only the goods added next.
    /// </summary>
    public static void Prepare()
    {
        Clear();
    }

    public static void Add(ushort goodsID)
    {
        if (!MallGoodsData.IsGoodsLoaded)
        {
            if (!s_Waiting.Contains(goodsID))
            {
                s_Waiting.Add(goodsID);
            }
            return;
        }

        MallGood good = MallGoodsData.GetMallGoods(goodsID);
        if (good != null)
        {
            s_Data[goodsID] = good;
        }
    }

    public static void Remove(ushort goodsID)
    {
        s_Data.Remove(goodsID);
        s_Waiting.Remove(goodsID);
    }

    public static bool ContainsKey(ushort goodsID)
    {
        return Data.ContainsKey(goodsID);
    }

    public static void Clear()
    {
        s_Data.Clear();
        s_Waiting.Clear();
    }
}

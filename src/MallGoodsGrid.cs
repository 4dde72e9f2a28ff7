using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// The mall's goods list: the goods of the chosen tabs and currency, or those found by name, that
/// the shown model's sex can wear, ordered by goods id or by price (SortStateFitler).
/// </summary>
public class MallGoodsGrid : MonoBehaviour
{
    [SerializeField]
    private UIDraggablePanel m_Panel;

    [SerializeField]
    private UISimpleGrid m_Grid;

    [SerializeField]
    private GameObject m_GoodsItemPrefab;

    private List<MallGood> m_ListGoods = new List<MallGood>();

    /// <summary>
    /// No tabs chosen (null) lists every tab of GoodsCategory.All.
    /// </summary>
    public void RefreshGoods_ByTypeArray(GoodsType[] arrGoodsType, GoodsCoinCategory coinType)
    {
        GoodsType[] goodsTypes = arrGoodsType ?? GoodsCategory.All.GoodsTypes;
        m_ListGoods = MallGoodsData.AllGoods.Where(good => IsForShownSex(good) && IsPaidIn(good, coinType)
            && goodsTypes.Any(type => good.m_ListGoodsType.Contains(type))).OrderBy(good => good.m_nType).ToList();
        RefreshGoods_BySortState();
    }

    public void RefreshGoods_BySortState()
    {
        if (SortStateFitler.SortState == SortType.SortType_Price_UP)
        {
            m_ListGoods = m_ListGoods.OrderBy(good => good.ActualPrice).ToList();
        }
        else if (SortStateFitler.SortState == SortType.SortType_Price_Down)
        {
            m_ListGoods = m_ListGoods.OrderByDescending(good => good.ActualPrice).ToList();
        }
        ShowGoods();
    }

    /// <summary>
    /// The goods whose item name holds the text.
    /// </summary>
    public void RefreshGoods_ByGoodsName(string strName)
    {
        m_ListGoods = MallGoodsData.AllGoods.Where(good => IsForShownSex(good) && good.m_ItemInfo.m_strName.Contains(strName))
            .OrderBy(good => good.m_nType).ToList();
        ShowGoods();
    }

    /// <summary>
    /// Each goods shows again whether it is tried on.
    /// </summary>
    public void RefreshList()
    {
        foreach (GameObject obj in m_Grid.GridItems)
        {
            obj.GetComponent<MallGoodsItem>().RefreshState();
        }
    }

    /// <summary>
    /// The list scrolls back to its start.
    /// </summary>
    public void ResetGrid()
    {
        m_Panel.ResetPosition();
    }

    private void ShowGoods()
    {
        m_Grid.DestoryItems();
        foreach (MallGood good in m_ListGoods)
        {
            GameObject obj = (GameObject)Instantiate(m_GoodsItemPrefab);
            obj.name = "Goods" + good.m_nType;
            m_Grid.AddItemToGrid(obj);
            obj.GetComponent<MallGoodsItem>().Init(good);
        }
        m_Panel.ResetPosition();
    }

    private static bool IsForShownSex(MallGood good)
    {
        return good.m_ItemInfo.m_nSex == (byte)Sex_Type.None || MallGenderFilter.GenderFilter == Sex_Type.None
            || good.m_ItemInfo.m_nSex == (byte)MallGenderFilter.GenderFilter;
    }

    /// <summary>
    /// MB takes the goods paid in M coins, bound or not; None and ALL take every currency.
    /// </summary>
    private static bool IsPaidIn(MallGood good, GoodsCoinCategory coinType)
    {
        if (coinType == GoodsCoinCategory.MB)
        {
            return good.m_nPayType == (byte)Money_Type.MB || good.m_nPayType == (byte)Money_Type.MBbind;
        }
        if (coinType == GoodsCoinCategory.GlodCoin)
        {
            return good.m_nPayType == (byte)Money_Type.GoldCoin;
        }
        return true;
    }
}

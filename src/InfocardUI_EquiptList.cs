using System.Collections;
using System.Collections.Generic;

/// <summary>
/// The items the card's player wears, one item view each, laid out by the grid.
/// </summary>
public class InfocardUI_EquiptList : InfocardUI_WishList
{
    public IEnumerator InitEquiptItemList(List<ushort> itemList)
    {
        return InitWishItemList(itemList);
    }

    /// <summary>
    /// The item table's name; the type itself for an item the table does not hold.
    /// </summary>
    public static string ItemName(ushort itemID)
    {
        CItemInfo info = StaticData.ItemDataMgr.GetByID(itemID);
        return info != null ? info.m_strName : itemID.ToString();
    }
}

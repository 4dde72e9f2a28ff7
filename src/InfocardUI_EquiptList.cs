using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The items the card's player wears, one item view each, laid out by the grid.
/// </summary>
public class InfocardUI_EquiptList : MonoBehaviour
{
    [SerializeField]
    private InfocardUI_Control m_Control;
    [SerializeField]
    private UISimpleGrid m_Grid;
    [SerializeField]
    private GameObject m_Preb;

    public IEnumerator InitEquiptItemList(List<ushort> itemList)
    {
        m_Grid.DestoryItems();
        foreach (ushort itemID in itemList)
        {
            GameObject obj = (GameObject)Instantiate(m_Preb);
            m_Grid.AddItemToGrid(obj);
            obj.GetComponent<InfocardUI_EquiptItem>().SetItem(itemID, m_Control);
        }
        yield break;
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

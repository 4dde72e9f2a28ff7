using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The items the card's player wishes for, one item view each, laid out by the grid; the items he
/// wears are listed alike, each view a clone of the list's own template.
/// </summary>
public class InfocardUI_WishList : MonoBehaviour
{
    [SerializeField]
    private InfocardUI_Control m_Control;
    [SerializeField]
    private UISimpleGrid m_Grid;
    [SerializeField]
    private GameObject m_Preb;

    public IEnumerator InitWishItemList(List<ushort> itemList)
    {
        m_Grid.DestoryItems();
        foreach (ushort itemID in itemList)
        {
            GameObject obj = (GameObject)Instantiate(m_Preb);
            m_Grid.AddItemToGrid(obj);
            obj.GetComponent<InfocardUI_WishItem>().SetItem(itemID, m_Control);
        }
        yield break;
    }
}

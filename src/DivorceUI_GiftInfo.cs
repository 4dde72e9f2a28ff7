/*
 * Fills the wish grid with one item per wished item type, and hides the whole object when its
 * close handler runs.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The ex's wish list, from which a gift is chosen.
/// </summary>
public class DivorceUI_GiftInfo : MonoBehaviour
{
    [SerializeField] private UISimpleGrid m_WishGrid;                                    //愿望布局
    [SerializeField] private GameObject m_WishPrefab;                                    //愿望预设
    [SerializeField] private UILabel m_NoWish;                                           //没有愿望

    public void InitGiftInfo(List<ushort> wishList)
    {
        // Old items are removed first, so calling InitGiftInfo again shows only the new list.
        m_WishGrid.DestoryItems();
        foreach (ushort itemType in wishList)
        {
            GameObject obj = Instantiate(m_WishPrefab) as GameObject;
            m_WishGrid.AddItemToGrid(obj);
            obj.GetComponent<DivorceUI_WishItem>().InitWishItem(itemType);
        }
        // The no-wish label shows only for an empty list.
        m_NoWish.gameObject.SetActive(wishList.Count == 0);
    }

    private void OnClickCloseGiftBtn()
    {
        gameObject.SetActive(false);
    }
}

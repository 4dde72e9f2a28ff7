using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The items of one page, cloned from the item template under this object.
/// </summary>
public class MallSpecialUI_ItemList : MonoBehaviour
{
    [SerializeField]
    private GameObject m_ItemPrefab;

    private List<MallSpecialUI_Item> m_Items = new List<MallSpecialUI_Item>();

    /// <summary>
    /// Replaces the items with the page's; each goods' loading takes the frames it takes.
    /// </summary>
    public IEnumerator InitItems(List<GroupBuyingItem> itemList, MallSpecialUI_Item.ItemCallBack onBuy)
    {
        foreach (MallSpecialUI_Item item in m_Items)
        {
            Destroy(item.gameObject);
        }
        m_Items.Clear();
        foreach (GroupBuyingItem info in itemList)
        {
            GameObject go = (GameObject)Instantiate(m_ItemPrefab);
            go.transform.parent = transform;
            MallSpecialUI_Item item = go.GetComponent<MallSpecialUI_Item>();
            m_Items.Add(item);
            IEnumerator itor = item.InitItem(info, onBuy);
            while (itor.MoveNext())
            {
                yield return null;
            }
        }
    }
}

using System.Collections;
using UnityEngine;

/// <summary>
/// The rewards the draw's coins buy, a row each, in the order the server lists them.
/// </summary>
public class LuckDrawUI_ExchangeList : MonoBehaviour
{
    [SerializeField] private UISimpleGrid m_ItemGrid;
    [SerializeField] private GameObject m_ItemPreb;

    public IEnumerator InitItemList()
    {
        m_ItemGrid.DestoryItems();

        foreach (ItemRewardInfo info in LuckDrawData.m_ExchangeList)
        {
            GameObject item = (GameObject)Instantiate(m_ItemPreb);
            m_ItemGrid.AddItemToGrid(item);

            IEnumerator itor = item.GetComponent<LuckDrawUI_ExchangeItem>().InitItem(info);
            while (itor.MoveNext())
            {
                yield return null;
            }
        }
    }
}

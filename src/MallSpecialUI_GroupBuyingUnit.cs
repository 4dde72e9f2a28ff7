using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One group-buying page: asks for its page through the group-buying section and shows the items
/// that come back.
/// </summary>
public class MallSpecialUI_GroupBuyingUnit : MonoBehaviour
{
    [SerializeField]
    private MallSpecialUI_GroupBuying m_GroupBuying;
    [SerializeField]
    private MallSpecialUI_ItemList m_ItemList;
    [SerializeField]
    private int m_ItemCount = 6;

    private int m_Page = 0;

    /// <summary>
    /// Zero-based; the page shown once it has come.
    /// </summary>
    public int GroupBuyingPage
    {
        get { return m_Page; }
        set { m_Page = value; }
    }

    /// <summary>
    /// Items a page holds.
    /// </summary>
    public int GroupBuyingItemCount
    {
        get { return m_ItemCount; }
    }

    public void RequestPage()
    {
        m_GroupBuying.RequestSearch(this);
    }

    public IEnumerator InitGroupBuyings(ushort page, ushort totle, List<GroupBuyingItem> itemList)
    {
        m_Page = page;
        IEnumerator itor = m_ItemList.InitItems(itemList, OnBuyItem);
        while (itor.MoveNext())
        {
            yield return null;
        }
    }

    private void OnBuyItem(GroupBuyingItem info)
    {
        m_GroupBuying.RequestBuyItem(info.m_ItemIndex, info.m_Item.m_nItemID, info.m_Item.m_nCount, info.m_Item.m_nMatune, info.m_Price, info.m_PayType);
    }

    void OnDisable()
    {
        m_GroupBuying.DestorySearch(this);
    }
}

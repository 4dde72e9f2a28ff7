/*
 * Keeps a pool of LanternSectionItem objects in a UISimpleGrid and fills up to m_nSectionCount of
 * them for one page. InitItems resets the in-use counter, clears and hides every pooled item, and
 * picks an x shift for the first page or the others. It then takes one item per shown entry,
 * reusing pooled items before instantiating the prefab, and runs each item's init coroutine to
 * completion in turn. m_nOccupyCount splits the pool: items below it are in use, and items at or
 * above it are hidden.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class LanternSectionList : MonoBehaviour 
{
    [SerializeField]
    private LanternSection m_LanternSection;
    [SerializeField]
    private UISimpleGrid m_SimpleGrid;
    [SerializeField]
    private GameObject m_GoSectionPrefab;
    [SerializeField]
    private int m_nSectionCount = 8;
    [SerializeField]
    private Vector3 m_VectFirstPageShifting = Vector3.zero;
    [SerializeField]
    private Vector3 m_VectOtherPageShifting = Vector3.zero;
    /// <summary>
    /// Shift for the current page. Its x is written into reused items, and the whole vector is
    /// passed to the grid for new ones.
    /// </summary>
    private Vector3 m_VectShifting = Vector3.zero;
    private int m_nShowCount;
    private int m_nOccupyCount;
    /// <summary>
    /// Grows only, one entry per new prefab instance; items are hidden and reused, never removed.
    /// </summary>
    private List<LanternSectionItem> m_ListSectionItems = new List<LanternSectionItem>();

    public int SectionCount
    {
        get { return m_nSectionCount; }
    }

    public IEnumerator InitItems(
        int curPage, 
        int totalCount, 
        List<LanternInstanceZoneBriefInfo> infoList, 
        bool isMainPlot)
    {
        transform.localRotation = Quaternion.identity;
        transform.localScale = Vector3.one;
        // The counter is zeroed before hiding, so HideAllItem starts from 0 and clears every
        // pooled item, releasing their atlases.
        RecycleOccupy();
        HideAllItem();
        if (curPage == 0)
        {
            m_VectShifting = m_VectFirstPageShifting;
        }
        else
        {
            m_VectShifting = m_VectOtherPageShifting;
        }
        // Clamps to the smaller of the section count and the list size. With 8 sections, 5 entries
        // show 5 items and 12 entries show 8. Only the first entries of infoList are used; curPage
        // only picks the shift.
        m_nShowCount = m_nSectionCount > infoList.Count ? infoList.Count : m_nSectionCount;
        for (int i = 0; i < m_nShowCount; ++i)
        {
            // A null item, from a prefab without LanternSectionItem, skips that entry without
            // advancing the counter.
            LanternSectionItem temp = OccupyItem();
            if (temp != null)
            {
                // Items initialise one after another; each keeps this coroutine yielding while its
                // atlas loads.
                IEnumerator itor = temp.InitSectionItem(infoList[i], isMainPlot);
                while (itor.MoveNext())
                {
                    yield return null;
                }
            }
        }
    }

    public void ClearAllItem()
    {
        RecycleOccupy();
        HideAllItem();
    }

    private void HideAllItem()
    {
        // Clears and hides only the pooled items past those in use.
        for (int i = m_nOccupyCount; i < m_ListSectionItems.Count; ++i)
        {
            m_ListSectionItems[i].ClearSectionItem();
            m_ListSectionItems[i].gameObject.SetActive(false);
        }
    }

    private void RecycleOccupy()
    {
        m_nOccupyCount = 0;
    }

    /// <summary>
    /// Returns the next free pooled item, or grows the pool from the prefab. A reused item keeps
    /// its y and z and takes only the page's x shift.
    /// </summary>
    private LanternSectionItem OccupyItem()
    {
        LanternSectionItem sectionItem = null;
        if (m_nOccupyCount < m_ListSectionItems.Count)
        {
            sectionItem = m_ListSectionItems[m_nOccupyCount];
            sectionItem.gameObject.SetActive(true);
            Vector3 vectTemp = sectionItem.transform.localPosition;
            vectTemp.x = m_VectShifting.x;
            sectionItem.transform.localPosition = vectTemp;
            ++m_nOccupyCount;
        }
        else
        {
            GameObject goItem = (GameObject)Instantiate(
                m_GoSectionPrefab,
                m_GoSectionPrefab.transform.position,
                m_GoSectionPrefab.transform.rotation);
            if (goItem != null)
            {
                sectionItem = goItem.GetComponent<LanternSectionItem>();
                if (sectionItem != null)
                {
                    // The item is placed in the grid first; rotation and scale are reset
                    // afterwards so they are local to the grid parent.
                    m_SimpleGrid.AddItemToGrid(goItem, m_VectShifting);
                    goItem.transform.localRotation = Quaternion.identity;
                    goItem.transform.localScale = Vector3.one;
                    m_ListSectionItems.Add(sectionItem);
                    ++m_nOccupyCount;
                    GlobalFunc.SetFont(sectionItem.gameObject);
                }
                else
                {
                    // An instance without the component is destroyed and null is returned, so it
                    // never enters the pool.
                    Destroy(goItem);
                }
            }
        }
        return sectionItem;
    }
}

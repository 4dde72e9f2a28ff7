/*
 * Drives a paged ranking list inside a UIOverlappedGrid. InitGrid rebuilds the grid's children
 * only on first use or after a different item prefab is assigned; otherwise it asks the grid to
 * reinitialise in place. RefreshDetailRankingInfos works out the page count from the total entry
 * count and the page size, then tells the grid the current page. It then passes the data to
 * whichever child list is currently active in the hierarchy.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[RequireComponent(typeof(UIOverlappedGrid))]
public class RankingDetailGrid : MonoBehaviour
{
    [SerializeField]
    private byte m_PageSize = 5;

    [SerializeField]
    private UIRankingDetailControl m_DetailControl;
    [SerializeField]
    private UIOverlappedGrid m_OverlappedGrid;
    [SerializeField]
    private int m_DefualtModelIndex;
    [SerializeField]
    private UILabel m_PageLabel;

    private Boolean m_bHasInited;
    private GameObject m_DetailItemPrefab;
    private Boolean m_bNeedReinit;

    public byte PageSize
    {
        get
        {
            return m_PageSize;
        }
    }

    public GameObject DetailItemPrefab
    {
        get
        {
            return m_DetailItemPrefab;
        }
        set
        {
            // Only a different prefab flags a rebuild.
            if (m_DetailItemPrefab == null)
            {
                m_DetailItemPrefab = value;
                m_bNeedReinit = true;
            }
            else if (value == m_DetailItemPrefab)
            {
                // The same prefab leaves a pending rebuild pending.
            }
            else
            {
                m_DetailItemPrefab = value;
                m_bNeedReinit = true;
            }
        }
    }

    public UIRankingDetailControl DetailControl
    {
        get { return m_DetailControl; }
    }

    public void InitGrid()
    {
        if (!m_bHasInited || m_bNeedReinit)
        {
            Transform child = null;
            int i = transform.childCount;
            // Index 0 is taken each time because each child is reparented under its root before
            // Destroy, which takes effect only at the end of the frame. The loop count is fixed
            // before the loop starts.
            while (i > 0)
            {
                child = transform.GetChild(0);
                child.parent = child.root;
                Destroy(child.gameObject);
                --i;
            }
            m_OverlappedGrid.InitGrid(2);
            m_bHasInited = true;
            m_bNeedReinit = false;
        }
        else
        {
            m_OverlappedGrid.ReInitGrid();
        }
    }

    public void RefreshDetailRankingInfos(List<CRankingDataInfo> infos, ushort total, ushort curPage, Boolean needModel)
    {
        RankingDetailItemList itemList = CurrentActiveDetailList();
        if (itemList != null)
        {
            // Rounds up the division: a total of 12 with page size 5 gives 1 + 2 = 3 pages, a
            // total of 10 gives 2, and a total of 0 gives 0.
            int totalPage = total % m_PageSize == 0 ? 0 : 1;
            totalPage += total / m_PageSize;
            m_OverlappedGrid.SetIndex(curPage, totalPage);

            if (needModel)
            {
                // With needModel, the default model index is passed along as well.
                itemList.UpdateItems(infos, (UInt16)totalPage, curPage, m_DefualtModelIndex);
            }
            else
            {
                itemList.UpdateItems(infos, (UInt16)totalPage, curPage);
            }
        }
        else
        {
            Debug.LogError("There is no valid RankingDetailItemList object.");
        }
    }

    public void UpdatePageLabel(int curPage, int totalPage)
    {
        if (m_PageLabel != null)
        {
            // curPage is zero-based, so it is shown plus one; with no pages the label reads page 1
            // of 1. The first format argument is always empty.
            if (totalPage > 0)
                m_PageLabel.text = SystemTips.GetTipsContent("Lobby_Page", new string[] { String.Empty, (curPage + 1).ToString(), totalPage.ToString() });
            else
                m_PageLabel.text = SystemTips.GetTipsContent("Lobby_Page", new string[] { String.Empty, "1", "1" });
        }
    }

    private RankingDetailItemList CurrentActiveDetailList()
    {
        int i = transform.childCount;
        Transform gridItem = null;
        for (int index = 0; index < i; ++index)
        {
            gridItem = transform.GetChild(index);
            // The first child active in the hierarchy is the list in use. If that child has no
            // RankingDetailItemList, the result is null.
            if (gridItem.gameObject.activeInHierarchy)
            {
                return gridItem.GetComponent<RankingDetailItemList>();
            }
        }
        return null;
    }

}

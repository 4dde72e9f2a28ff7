using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One page of a ranking, a cell of the detail grid: a row made from the grid's item prefab for
/// each place on the page.
/// </summary>
public class RankingDetailItemList : MonoBehaviour
{
    private List<RankingDetailItem> m_Items = new List<RankingDetailItem>();
    private RankingDetailGrid m_Grid;

    public List<RankingDetailItem> Items
    {
        get { return m_Items; }
    }

    /// <summary>
    /// Fills a row per info and clears the rest; with a model index that row is selected and its
    /// players shown.
    /// </summary>
    public void UpdateItems(List<CRankingDataInfo> infos, UInt16 totalPage, UInt16 curPage, int modelIndex = -1)
    {
        MakeItems();
        for (int i = 0; i < m_Items.Count; ++i)
        {
            if (i < infos.Count)
            {
                m_Items[i].gameObject.SetActive(true);
                m_Items[i].InitDatas(infos[i], m_Grid.DetailControl);
            }
            else
            {
                m_Items[i].ClearItemDatas();
                m_Items[i].gameObject.SetActive(false);
            }
        }
        m_Grid.UpdatePageLabel(curPage, totalPage);
        if (modelIndex >= 0 && modelIndex < infos.Count)
        {
            m_Items[modelIndex].OnClickRankingDetail();
        }
    }

    /// <summary>
    /// A drag on the grid turned to the page this cell shows.
    /// </summary>
    void OnCellShow(int page)
    {
        transform.parent.GetComponent<RankingDetailGrid>().DetailControl.TurnToPage(page);
    }

    public void ResetItemsSelectedStatus(byte selectedIndex)
    {
        foreach (RankingDetailItem item in m_Items)
        {
            item.IsSelected = item.m_MyIndex == selectedIndex;
        }
    }

    private void MakeItems()
    {
        if (m_Grid == null)
        {
            m_Grid = transform.parent.GetComponent<RankingDetailGrid>();
        }
        for (int i = m_Items.Count; i < m_Grid.PageSize; ++i)
        {
            GameObject obj = (GameObject)Instantiate(m_Grid.DetailItemPrefab);
            obj.transform.parent = transform;
            obj.transform.localPosition = new Vector3(0f, -i * 60f, 0f);
            RankingDetailItem item = obj.GetComponent<RankingDetailItem>();
            item.DetailItemList = this;
            item.m_MyIndex = (byte)i;
            m_Items.Add(item);
        }
    }
}

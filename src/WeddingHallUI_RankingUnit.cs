/*
 * When the grid shows this cell, it records the page index, marks the ranking list as loading and
 * registers with the hall control for a search; disabling the cell withdraws that request. The
 * reply arrives through InitList, which clears the loading flag and fills rows, reusing rows made
 * earlier instead of making new ones.
 */
using System.Collections.Generic;
using UnityEngine;
using GameMessage_Define;

/// <summary>
/// A page of the blessing ranking, a cell of the ranking grid: shown, it asks the hall for its
/// page, and the hall hands it the page's rows.
/// </summary>
public class WeddingHallUI_RankingUnit : MonoBehaviour
{
    [SerializeField]
    private GameObject m_ItemPrefab;

    [SerializeField]
    private WeddingHallUI_Control m_Control;

    [SerializeField]
    private WeddingHallUI_RankingList m_RankingList;

    private int m_nRankPage = 0;
    private List<WeddingHallUI_RankingItem> m_Items = new List<WeddingHallUI_RankingItem>();

    public int RankPage
    {
        get { return m_nRankPage; }
    }

    void OnCellShow(int index)
    {
        m_nRankPage = index;
        m_RankingList.Loading = true;
        m_Control.RequestSearch(this);
    }

    void OnDisable()
    {
        m_Control.DestorySearch(this);
    }

    public void InitList(ushort pageIndex, ushort totalCount, List<BlessingRankItemInfo> rankInfoList)
    {
        m_RankingList.Loading = false;
        // The page index comes from the reply, so it replaces the index set in OnCellShow.
        m_nRankPage = pageIndex;
        // Loops to the larger of the row count and the item count. Missing items are created 60
        // units apart, and surplus items are cleared and hidden, not destroyed. Example: 3 rows
        // with 5 items hides items 3 and 4; 7 rows then creates items 5 and 6.
        for (int i = 0; i < rankInfoList.Count || i < m_Items.Count; i++)
        {
            if (i == m_Items.Count)
            {
                GameObject obj = (GameObject)Instantiate(m_ItemPrefab);
                obj.transform.parent = transform;
                obj.transform.localPosition = new Vector3(0f, -i * 60f, 0f);
                m_Items.Add(obj.GetComponent<WeddingHallUI_RankingItem>());
            }
            if (i < rankInfoList.Count)
            {
                m_Items[i].gameObject.SetActive(true);
                m_Items[i].SetRankInfo(rankInfoList[i], m_RankingList.GetOptionList());
            }
            else
            {
                m_Items[i].ClearItem();
                m_Items[i].gameObject.SetActive(false);
            }
        }
    }
}

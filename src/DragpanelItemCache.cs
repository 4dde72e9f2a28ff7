using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Pools the items of a list: ResetCache hides them all, and OccupyItem shows the next one,
/// cloning the prefab into the grid when the pool is used up.
/// </summary>
public class DragpanelItemCache<T> where T : DragpanelItem
{
    private GameObject m_Preb;
    private UISimpleGrid m_Grid;
    private List<T> m_Items = new List<T>();
    private int m_nOccupyCount = 0;

    public DragpanelItemCache(GameObject preb, UISimpleGrid grid)
    {
        m_Preb = preb;
        m_Grid = grid;
    }

    public void ResetCache()
    {
        m_nOccupyCount = 0;
        foreach (T item in m_Items)
        {
            item.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Null when the prefab does not carry T.
    /// </summary>
    public T OccupyItem()
    {
        T item = null;
        if (m_nOccupyCount < m_Items.Count)
        {
            item = m_Items[m_nOccupyCount];
            item.gameObject.SetActive(true);
        }
        else
        {
            GameObject obj = (GameObject)Object.Instantiate(m_Preb);
            item = obj.GetComponent<T>();
            if (item == null)
            {
                Object.Destroy(obj);
                return null;
            }
            m_Grid.AddItemToGrid(obj);
            m_Items.Add(item);
        }
        m_nOccupyCount++;
        return item;
    }
}

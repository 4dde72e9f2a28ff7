using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Cells cloned from m_CellPrefab, stacked in one place under this object, take turns showing
/// the indexes (as many as cells unless SetIndex says otherwise): the current index's cell shows
/// and gets "OnCellShow" with the index. A drag to the left turns to the next index, to the right
/// back to the one before.
/// </summary>
public class UIOverlappedGrid : MonoBehaviour
{
    [SerializeField]
    private GameObject m_CellPrefab;

    private List<GameObject> m_Cells = new List<GameObject>();
    private int m_nCurIndex = 0;
    private int m_nCount = 0;
    private float m_fDragX = 0f;

    /// <summary>
    /// Replaces the cells with cellCount new ones, hidden until ShowGrid, the first current.
    /// </summary>
    public void InitGrid(int cellCount)
    {
        foreach (GameObject cell in m_Cells)
        {
            Destroy(cell);
        }
        m_Cells.Clear();
        for (int i = 0; i < cellCount; i++)
        {
            GameObject cell = (GameObject)Instantiate(m_CellPrefab);
            cell.transform.parent = transform;
            cell.transform.localPosition = Vector3.zero;
            cell.SetActive(false);
            m_Cells.Add(cell);
        }
        m_nCurIndex = 0;
        m_nCount = cellCount;
    }

    /// <summary>
    /// The cells take turns showing count indexes, index the current one.
    /// </summary>
    public void SetIndex(int index, int count)
    {
        m_nCurIndex = index;
        m_nCount = count;
    }

    /// <summary>
    /// Makes the first cell current again and shows it.
    /// </summary>
    public void ReInitGrid()
    {
        m_nCurIndex = 0;
        ShowGrid();
    }

    public void ShowGrid()
    {
        for (int i = 0; i < m_Cells.Count; i++)
        {
            m_Cells[i].SetActive(i == m_nCurIndex % m_Cells.Count);
        }
        RefreshCell();
    }

    public void RefreshCell()
    {
        if (m_nCurIndex < m_nCount)
        {
            m_Cells[m_nCurIndex % m_Cells.Count].SendMessage("OnCellShow", m_nCurIndex, SendMessageOptions.DontRequireReceiver);
        }
    }

    void OnPress(bool pressed)
    {
        if (pressed)
        {
            m_fDragX = 0f;
            return;
        }
        // A drag shorter than 50 pixels is no turn of the page.
        int index = m_nCurIndex + (m_fDragX < -50f ? 1 : (m_fDragX > 50f ? -1 : 0));
        if (index != m_nCurIndex && index >= 0 && index < m_nCount)
        {
            m_nCurIndex = index;
            ShowGrid();
        }
    }

    void OnDrag(Vector2 delta)
    {
        m_fDragX += delta.x;
    }
}

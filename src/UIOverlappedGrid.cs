using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Cells cloned from m_CellPrefab, stacked in one place under this object; the current one shows
/// and gets "OnCellShow" with its index. A drag to the left turns to the next cell, to the right
/// back to the one before.
/// </summary>
public class UIOverlappedGrid : MonoBehaviour
{
    [SerializeField]
    private GameObject m_CellPrefab;

    private List<GameObject> m_Cells = new List<GameObject>();
    private int m_nCurIndex = 0;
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
            m_Cells[i].SetActive(i == m_nCurIndex);
        }
        RefreshCell();
    }

    public void RefreshCell()
    {
        if (m_nCurIndex < m_Cells.Count)
        {
            m_Cells[m_nCurIndex].SendMessage("OnCellShow", m_nCurIndex, SendMessageOptions.DontRequireReceiver);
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
        if (index != m_nCurIndex && index >= 0 && index < m_Cells.Count)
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

using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A list built from data: one cell, cloned from m_CellPrefab, per data item, going down from
/// the offset, laid out in the grid's next frame after the data changes (the owner has started by
/// then). A new cell gets "OnCellCreate" with the attached data and "OnCellAdd"; a cell gets
/// "OnCellShow" with its data item whenever it is shown. Cells are kept for reuse when the data
/// is cleared.
/// </summary>
public class UIDraggableGrid : MonoBehaviour
{
    [SerializeField]
    private GameObject m_CellPrefab;
    [SerializeField]
    private float m_CellHeight = 100f;

    private Vector3 m_Offset = Vector3.zero;
    private List<object> m_AttachData = new List<object>();
    private List<object> m_Datas = new List<object>();
    private List<GameObject> m_Cells = new List<GameObject>();
    private bool m_bDirty = false;

    public void InitOffset(Vector3 offset)
    {
        m_Offset = offset;
    }

    /// <summary>
    /// Handed to every cell when it is made, in the order attached.
    /// </summary>
    public void AttachData(object data)
    {
        m_AttachData.Add(data);
    }

    public void AddData(object data)
    {
        m_Datas.Add(data);
        m_bDirty = true;
    }

    /// <summary>
    /// The cells stay as they are until the grid is laid out again.
    /// </summary>
    public void ClearData()
    {
        m_Datas.Clear();
    }

    /// <summary>
    /// Shows a cell for each data item and hides the rest, in the next frame.
    /// </summary>
    public void RefreshGrid()
    {
        m_bDirty = true;
    }

    void Update()
    {
        if (!m_bDirty)
        {
            return;
        }
        m_bDirty = false;
        for (int i = 0; i < m_Datas.Count; i++)
        {
            ShowCell(i);
        }
        for (int i = m_Datas.Count; i < m_Cells.Count; i++)
        {
            m_Cells[i].SetActive(false);
        }
    }

    private void ShowCell(int index)
    {
        if (index == m_Cells.Count)
        {
            GameObject cell = (GameObject)Instantiate(m_CellPrefab);
            cell.transform.parent = transform;
            cell.transform.localPosition = m_Offset + new Vector3(0f, -index * m_CellHeight, 0f);
            m_Cells.Add(cell);
            cell.SendMessage("OnCellCreate", m_AttachData, SendMessageOptions.DontRequireReceiver);
            cell.SendMessage("OnCellAdd", SendMessageOptions.DontRequireReceiver);
        }
        m_Cells[index].SetActive(true);
        m_Cells[index].SendMessage("OnCellShow", m_Datas[index], SendMessageOptions.DontRequireReceiver);
    }
}

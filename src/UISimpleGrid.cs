using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Lays out the items added to it as its children, in the order added: MaxPerLine to a row, left
/// to right, rows going down.
/// </summary>
public class UISimpleGrid : MonoBehaviour
{
    [SerializeField]
    private int m_MaxPerLine = 1;
    [SerializeField]
    private float m_CellWidth = 200f;
    [SerializeField]
    private float m_CellHeight = 200f;

    private List<GameObject> m_GridItems = new List<GameObject>();

    public int MaxPerLine
    {
        get { return m_MaxPerLine; }
    }

    public float CellHeight
    {
        get { return m_CellHeight; }
    }

    public List<GameObject> GridItems
    {
        get { return m_GridItems; }
    }

    public void AddItemToGrid(GameObject item)
    {
        AddItemToGrid(item, Vector3.zero);
    }

    /// <summary>
    /// The item goes to its cell moved by shifting.
    /// </summary>
    public void AddItemToGrid(GameObject item, Vector3 shifting)
    {
        int index = m_GridItems.Count;
        item.transform.parent = transform;
        item.transform.localPosition = new Vector3(index % m_MaxPerLine * m_CellWidth, -(index / m_MaxPerLine) * m_CellHeight, 0f) + shifting;
        m_GridItems.Add(item);
    }

    public void DestoryItems()
    {
        foreach (GameObject item in m_GridItems)
        {
            Destroy(item);
        }
        m_GridItems.Clear();
    }
}

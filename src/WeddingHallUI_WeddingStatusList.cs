/*
 * Shows wedding status entries as rows stacked under this object, built from the prefab only when
 * needed and kept for reuse. Rows past the current list are hidden rather than destroyed, so later
 * calls can fill them again.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The wedding hall's record of weddings, a row per couple.
/// </summary>
public class WeddingHallUI_WeddingStatusList : MonoBehaviour
{
    [SerializeField]
    private GameObject m_LinePrefab;

    private List<WeddingHallUI_WeddingStatusItem> m_Lines = new List<WeddingHallUI_WeddingStatusItem>();

    public void InitLineList(List<WeddingStatusItemInfo> infoList)
    {
        for (int i = 0; i < infoList.Count || i < m_Lines.Count; i++)
        {
            if (i == m_Lines.Count)
            {
                GameObject obj = (GameObject)Instantiate(m_LinePrefab);
                obj.transform.parent = transform;
                // Rows are spaced 60 units apart going down, so the fourth row (i = 3) sits at y =
                // -180.
                obj.transform.localPosition = new Vector3(0f, -i * 60f, 0f);
                m_Lines.Add(obj.GetComponent<WeddingHallUI_WeddingStatusItem>());
            }
            m_Lines[i].gameObject.SetActive(i < infoList.Count);
            if (i < infoList.Count)
            {
                m_Lines[i].SetInfo(infoList[i]);
            }
        }
    }
}

/*
 * Keeps a reusable pool of spot items in a grid and shows one per picture index. InitPicSpotList
 * resets the in-use count, which makes HideSpot hide every pooled item. It then claims items from
 * the front of the pool, creating new ones from the prefab when the pool runs out, and numbers
 * them. CheckSpot later checks the in-use item whose number matches. Pooled items are never
 * destroyed; m_NOccupyCount alone decides which ones are live.
 */
using UnityEngine;
using System.Collections.Generic;

public class LanternPictureSpotList : MonoBehaviour 
{
    [SerializeField]
    UISimpleGrid    m_SimpleGrid;
    [SerializeField]
    GameObject      m_GoSpotPrebfab;

    /// <summary>
    /// Every item created so far. Entries before m_nOccupyCount are in use; the rest are hidden
    /// spares.
    /// </summary>
    List<LanternPictureSpotItem> m_ListSpots = new List<LanternPictureSpotItem>();
    int m_nOccupyCount = 0;

    public void InitPicSpotList(int spotCount)
    {
        RecycleOccupySpot();
        // The count is zero at this point, so every pooled item is hidden; OccupySpotItem
        // re-activates each one it reuses.
        HideSpot();

        // Numbers are given in descending order. With spotCount 3, the first claimed item gets 2,
        // the next gets 1 and the last gets 0.
        for (int i = spotCount - 1; i >= 0; i--)
        {
            LanternPictureSpotItem spot = OccupySpotItem();
            if (spot != null)
            {
                spot.SetPicSpotIndex(i);
            }
        }
        
    }

    /// <summary>
    /// Checks only the first in-use dot with a matching index. An index with no dot changes nothing.
    /// </summary>
    public void CheckSpot(int index)
    {
        for (int i = 0; i < m_nOccupyCount; i++)
        {
            LanternPictureSpotItem item = m_ListSpots[i];
            if (index == item.PicSpotIndex)
            {
                item.PicSpotRadio.CheckedInstantly = true;
                break;
            }
        }
    }

    void HideSpot()
    {
        for (int i = m_nOccupyCount; i < m_ListSpots.Count; i++)
        {
            m_ListSpots[i].gameObject.SetActive(false);
        }
    }
 
    void RecycleOccupySpot()
    {
        m_nOccupyCount = 0;
    }

    LanternPictureSpotItem OccupySpotItem()
    {
        LanternPictureSpotItem pItem = null;
        if (m_nOccupyCount < m_ListSpots.Count)
        {
            pItem = m_ListSpots[m_nOccupyCount];
            pItem.gameObject.SetActive(true);

            // The item is unchecked while radioButtonRoot is null, then rejoined to the group
            // rooted at this list's transform.
            pItem.PicSpotRadio.radioButtonRoot = null;
            pItem.PicSpotRadio.CheckedInstantly = false;
            pItem.PicSpotRadio.radioButtonRoot = transform;

            m_nOccupyCount++;
        }
        else
        {
            GameObject goSpotItem = (GameObject)GameObject.Instantiate(m_GoSpotPrebfab, m_GoSpotPrebfab.transform.position, m_GoSpotPrebfab.transform.rotation);
            if (goSpotItem != null)
            {
                pItem = goSpotItem.GetComponent<LanternPictureSpotItem>();
                if (pItem != null)
                {
                    m_SimpleGrid.AddItemToGrid(goSpotItem);

                    pItem.PicSpotRadio.radioButtonRoot = null;
                    pItem.PicSpotRadio.CheckedInstantly = false;
                    pItem.PicSpotRadio.radioButtonRoot = transform;

                    pItem.transform.localRotation = Quaternion.identity;

                    m_ListSpots.Add(pItem);
                    m_nOccupyCount++;

                    GlobalFunc.SetFont(pItem.gameObject);
                }
                else
                {
                    Destroy(goSpotItem);
                }
            }
        }

        return pItem;
    }
}

/*
 * Pooled list of LanternPieceItem entries, one for each entry of LanternData.m_ListPiece.
 * InitPieceList marks the pool empty, which makes HideAllItem uncheck, release and hide every
 * pooled item. It then claims items in order, creating new ones from the prefab when spares run
 * out, and waits for each item's init before moving on. It checks the first entry and finally
 * resets the scroll panel. ClearAllItem uses the same reset to hide everything and release
 * atlases.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class LanternPieceList : MonoBehaviour 
{
    [SerializeField]
    LanternPiece           m_LanternPiece;
    [SerializeField]
    UIDraggablePanel       m_DragPanel;
    [SerializeField]
    UISimpleGrid           m_SimpleGrid;
    [SerializeField]
    GameObject             m_GoPiecePrefab;

    /// <summary>
    /// Entries before m_nOccupyCount are live; the rest are hidden spares kept for reuse.
    /// </summary>
    List<LanternPieceItem> m_ListPieces = new List<LanternPieceItem>();
    int m_nOccupyCount = 0;

    public IEnumerator InitPieceList()
    {
        RecycleOccupyItem();
        HideAllItem();

        for (int i = 0; i < LanternData.m_ListPiece.Count; i++)
        {
            LanternPieceItem pItem = OccupyItem();
            if (pItem != null)
            {
                IEnumerator itor = pItem.InitGiftItem(LanternData.m_ListPiece[i], m_LanternPiece);
                while (itor.MoveNext())
                {
                    yield return null;
                }
                // The first entry is checked only after its init has set its index and owner.
                if (i == 0)
                {
                    pItem.PieceCheckBox.CheckedInstantly = true;
                }
            }
        }
        // Scrolls the panel back to its start once every entry exists.
        m_DragPanel.ResetPosition();
    }

    public void ClearAllItem()
    {
        RecycleOccupyItem();
        HideAllItem();
    }

    void RecycleOccupyItem()
    {
        m_nOccupyCount = 0;
    }

    void HideAllItem()
    {
        for (int i = m_nOccupyCount; i < m_ListPieces.Count; i++)
        {
            // Each hidden item is unchecked while detached from the radio group, rejoined to the
            // group rooted at this list, and has its atlas released.
            m_ListPieces[i].PieceCheckBox.radioButtonRoot = null;
            m_ListPieces[i].PieceCheckBox.CheckedInstantly = false;
            m_ListPieces[i].PieceCheckBox.radioButtonRoot = transform;

            m_ListPieces[i].ClearPieceItem();
            m_ListPieces[i].gameObject.SetActive(false);
        }

    }

    LanternPieceItem OccupyItem()
    {
        LanternPieceItem pItem = null;
        // Reuse is preferred over instantiation; a reused item is reset the same way as a new one
        // before it is handed out.
        if (m_nOccupyCount < m_ListPieces.Count)
        {
            pItem = m_ListPieces[m_nOccupyCount];
            pItem.PieceCheckBox.radioButtonRoot = null;
            pItem.PieceCheckBox.CheckedInstantly = false;
            pItem.PieceCheckBox.radioButtonRoot = transform;
            pItem.gameObject.SetActive(true);

            m_nOccupyCount++;
        }
        else
        {
            GameObject goPiece = (GameObject)GameObject.Instantiate(m_GoPiecePrefab, m_GoPiecePrefab.transform.position, m_GoPiecePrefab.transform.rotation);
            if (goPiece != null)
            {
                pItem = goPiece.GetComponent<LanternPieceItem>();
                if (pItem != null)
                {
                    m_SimpleGrid.AddItemToGrid(goPiece);

                    pItem.PieceCheckBox.radioButtonRoot = null;
                    pItem.PieceCheckBox.CheckedInstantly = false;
                    pItem.PieceCheckBox.radioButtonRoot = transform;

                    m_ListPieces.Add(pItem);
                    m_nOccupyCount++;

                    GlobalFunc.SetFont(pItem.gameObject);
                }
                else
                {
                    // A spawned object without a LanternPieceItem is destroyed, and null is
                    // returned, so the caller skips that piece.
                    Destroy(goPiece);
                }
            }
        }

        return pItem;
    }
}

/*
 * Fills a scrolling grid with achievement icons from a reusable pool of prefab instances. A build
 * starts by resetting the pool cursor and hiding every pooled item. Each achievement then takes
 * the next item, reactivating an old one or instantiating a new one. The items are filled one
 * after another. The panel position is reset once, after the whole list is done.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

public class InfocardUI_AchieveList : MonoBehaviour
{
    [SerializeField]
    private UIDraggablePanel m_ParentPanel;
    [SerializeField]
    private UISimpleGrid m_AchieveGrid;
    [SerializeField]
    private Transform m_Dock;
    [SerializeField]
    private GameObject m_Preb;

    /// <summary>
    /// Counts the pooled items handed out in the current build. Items at indices below it are
    /// active, and items at or above it are free for reuse.
    /// </summary>
    private int mOccupyCount = 0;
    /// <summary>
    /// The pool only grows. Items left over from a longer earlier list stay in it, hidden.
    /// </summary>
    private List<InfocardUI_AchieveItem> m_AchieveList = new List<InfocardUI_AchieveItem>();

    /// <summary>
    /// Resets the pool and then takes one item per achievement id. An id counts as obtained when it
    /// appears in achList. Each item's coroutine runs to completion before the next item starts,
    /// yielding a frame for each of its steps.
    /// </summary>
    public IEnumerator InitAchieveItemList(List<ushort> achieveList, List<uint> achList)
    {
        RecycleOccupyAchieve();
        HideAllAchieveItem();
        for (int i = 0; i < achieveList.Count; ++i)
        {
            InfocardUI_AchieveItem item = OccupyAchieveItem();
            if (item != null)
            {
                IEnumerator itor = null;
                // The ushort id is widened to uint so that it can be compared with the uint
                // entries of achList.
                if (achList.Contains((uint)achieveList[i]))
                {
                    itor = item.SetAchieveItemInfo(achieveList[i], true);
                }
                else
                {
                    itor = item.SetAchieveItemInfo(achieveList[i], false);
                }
                while (itor.MoveNext())
                {
                    yield return null;
                }
            }
        }
        // The draggable panel is reset only after every item has been filled.
        m_ParentPanel.ResetPosition();
    }

    private void RecycleOccupyAchieve()
    {
        mOccupyCount = 0;
    }

    /// <summary>
    /// Hides every item from the cursor onward. The cursor has just been reset to 0, so every
    /// pooled item is hidden, and OccupyAchieveItem re-shows them one by one.
    /// </summary>
    private void HideAllAchieveItem()
    {
        for (int a = mOccupyCount; a < m_AchieveList.Count; a++)
        {
            m_AchieveList[a].gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Hands out the item at the cursor and advances the cursor. When the pool is used up, it
    /// instantiates the prefab, adds it to the grid and to the pool, and counts it.
    /// </summary>
    private InfocardUI_AchieveItem OccupyAchieveItem()
    {
        InfocardUI_AchieveItem item = null;
        if (mOccupyCount < m_AchieveList.Count)
        {
            item = m_AchieveList[mOccupyCount];
            item.gameObject.SetActive(true);
            mOccupyCount++;
        }
        else
        {
            GameObject obj = (GameObject)Instantiate(m_Preb, m_Preb.transform.position, m_Preb.transform.rotation);
            if (obj != null)
            {
                item = obj.GetComponent<InfocardUI_AchieveItem>();
                if (item != null)
                {
                    m_AchieveGrid.AddItemToGrid(obj);
                    m_AchieveList.Add(item);
                    mOccupyCount++;
                }
                else
                {
                    // An instance without the item component is destroyed, and null is returned
                    // without advancing the cursor. The caller then skips that achievement.
                    Destroy(obj);
                }
            }
        }
        return item;
    }
}

/*
 * Builds a scrolling row of reward items from LanternData.m_StarRewardList once, in Start, between
 * a left and a right block object. It docks the chosen item by moving the UIDraggablePanel until
 * that item sits at m_TransDock. Two indexes are kept: the dock index is the item placed at the
 * dock, and the current index is the selected reward. InitRewardList may run before Start; the
 * index is then stored, m_bNeedIgnore stops Start from replacing it with the first item's, and
 * Start finishes by docking it.
 */
using UnityEngine;
using System.Collections.Generic;

public class LanternStarRewardList : MonoBehaviour 
{
    [SerializeField]
    private UIDraggablePanel m_DragPanel;
    [SerializeField]
    private UISimpleGrid m_SimpleGrid;
    [SerializeField]
    private Transform m_TransDock;
    [SerializeField]
    private GameObject m_GoRewardPrefab;
    [SerializeField]
    private GameObject m_GoBlockLeft;
    [SerializeField]
    private GameObject m_GoBlockRight;

    private bool m_bHasStart = false;
    /// <summary>
    /// Set when an index arrives before Start, so Start keeps that index as current.
    /// </summary>
    private bool m_bNeedIgnore = false;
    private byte m_nCurRewardIndex = 0;
    private byte m_nDockRewardIndex = 0;
    private List<LanternStarRewardItem> m_ListRewardItems = new List<LanternStarRewardItem>();

    public byte CurRewardIndex
    {
        get { return m_nCurRewardIndex; }
    }
    
    public byte DockRewardIndex 
    {
        get { return m_nDockRewardIndex; }
        set { m_nDockRewardIndex = value; }
    }

    public void InitRewardList(byte rewardIndex)
    {
        if (m_bHasStart)
        {
            MoveToScene(rewardIndex);
        }
        else
        {
            m_bNeedIgnore = true;
            m_nCurRewardIndex = rewardIndex;
        }
    }

    /// <summary>
    /// Redraws only the first item whose index matches; an unknown index changes nothing.
    /// </summary>
    public void RefreshRewardList(byte rewardIndex, LanternStarRewardInfo rewardInfo)
    {
        foreach(LanternStarRewardItem item in m_ListRewardItems)
        {
            if (item.RewardIndex == rewardIndex)
            {
                item.InitRewardItem(rewardInfo);
                break;
            }
        }        
    }

    public void MoveToScene(byte rewardIndex)
    {
        // Returns early when the index is already docked, so neither index changes then.
        if (m_nDockRewardIndex != rewardIndex)
        {
            foreach (GameObject goItem in m_SimpleGrid.GridItems)
            {
                LanternStarRewardItem item = goItem.GetComponent<LanternStarRewardItem>();
                if (item != null && item.RewardIndex == rewardIndex)
                {
                    // Both points are in the panel's local space, and their difference is the
                    // scroll needed. An item at x 300 with the dock at x 0 moves the panel by
                    // -300. RestrictWithinBounds then pulls the content back inside the panel's
                    // bounds.
                    Vector3 vectItem = m_DragPanel.transform.InverseTransformPoint(goItem.transform.position);
                    Vector3 vectDock = m_DragPanel.transform.InverseTransformPoint(m_TransDock.position);
                    Vector3 vectDis = vectDock - vectItem;
                    m_DragPanel.MoveRelative(vectDis, false);
                    m_DragPanel.RestrictWithinBounds(true);
                    // Both indexes change only when a matching item is found; an unknown index
                    // leaves them and the scroll untouched.
                    m_nDockRewardIndex = rewardIndex;
                    m_nCurRewardIndex = m_nDockRewardIndex;                    
                    break;
                }
            }   
        }
    }

    private void Start()
    {
        // Set before the checks, so later InitRewardList calls go straight to MoveToScene even if
        // nothing was built.
        m_bHasStart = true;
        if (m_GoRewardPrefab != null && m_SimpleGrid != null)
        {
            bool bFirstRecord = true;            
            List<LanternStarRewardInfo> listInfo = LanternData.m_StarRewardList;
            // The blocks go in before and after all rewards, so they bracket the items in grid
            // order.
            m_SimpleGrid.AddItemToGrid(m_GoBlockLeft);
            m_GoBlockLeft.transform.localScale = Vector3.one;
            foreach (LanternStarRewardInfo info in listInfo)
            {
                GameObject goItem = (GameObject)Instantiate(
                m_GoRewardPrefab,
                m_GoRewardPrefab.transform.position,
                m_GoRewardPrefab.transform.rotation);
                if (goItem != null)
                {
                    LanternStarRewardItem rewardItem = goItem.GetComponent<LanternStarRewardItem>();
                    if (rewardItem != null)
                    {
                        m_SimpleGrid.AddItemToGrid(goItem);
                        rewardItem.InitRewardItem(info);                        
                        m_ListRewardItems.Add(rewardItem);
                        if (bFirstRecord)
                        {
                            bFirstRecord = false;
                            // The first item becomes the dock index although the panel has not
                            // moved. A later MoveToScene to that same index therefore does
                            // nothing.
                            m_nDockRewardIndex = rewardItem.RewardIndex;
                            if (!m_bNeedIgnore)
                            {
                                m_nCurRewardIndex = m_nDockRewardIndex;
                            }                         
                        }
                        GlobalFunc.SetFont(rewardItem.gameObject);
                    }
                    else
                    {
                        // An instance without LanternStarRewardItem is destroyed, so every grid
                        // item between the blocks has the component.
                        Destroy(goItem);
                    }
                }
            }
            m_SimpleGrid.AddItemToGrid(m_GoBlockRight);
            m_GoBlockRight.transform.localScale = Vector3.one;
            // Docks the current reward: either the index given early through InitRewardList, or
            // the first item's.
            MoveToScene(m_nCurRewardIndex);
        }
    }
}

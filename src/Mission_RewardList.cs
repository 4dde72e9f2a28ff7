/*
 * Shows quest rewards as a row of goods items drawn from a reusable pool. GetEmptyItemNode hands
 * out pooled items in order using the m_nUsePos cursor, and clones a new one into the grid when
 * the pool runs short. FreeEmptyItemNode rewinds that cursor and hides the surplus items, while
 * FreeAll destroys the whole pool. Item rewards are filled through coroutines and value rewards
 * directly. Every frame, Update shows or hides the left and right scroll buttons based on the
 * scroll bar position.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Mission_RewardList : MonoBehaviour
{
    [SerializeField]
    UIScrollBar m_ScrollBar;
    [SerializeField]
    GameObject m_BtnScrollLeft;
    [SerializeField]
    GameObject m_BtnScrollRight;

    [SerializeField]
    GlobUI_GoodsItem m_preItem;
    [SerializeField]
    UISimpleGrid m_selfGrid;

    [SerializeField]
    UIDraggablePanel m_DragPanel;

    [SerializeField]
    private Color m_IconNameColor;
    [SerializeField]
    private Color m_IconNameShadowColor;

    /// <summary>
    /// Pool of created items; entries below m_nUsePos are in use for the current fill.
    /// </summary>
    List<GlobUI_GoodsItem> m_listNodeVector = new List<GlobUI_GoodsItem>();

    int m_nUsePos = 0;

    void Update()
    {
        RefresScrollBtnState();
    }

    public void ScrollLeft()
    {
        // ScrollLeft and ScrollRight move the panel by the same 0.2 step in opposite directions.
        m_DragPanel.Scroll(-0.2f);
    }

    public void ScrollRight()
    {
        m_DragPanel.Scroll(0.2f);
    }

    void RefresScrollBtnState()
    {
        if (m_DragPanel.shouldMoveHorizontally)
        {
            // A scroll value of exactly 0 hides the left button and exactly 1 hides the right one;
            // between those, both show.
            m_BtnScrollLeft.SetActive(0f == m_ScrollBar.scrollValue ? false : true);
            m_BtnScrollRight.SetActive(1f == m_ScrollBar.scrollValue ? false : true);
        }
        else
        {
            m_BtnScrollLeft.SetActive(false);
            m_BtnScrollRight.SetActive(false);
        }
    }

    GlobUI_GoodsItem GetEmptyItemNode()
    {
        GlobUI_GoodsItem goodItem = null;

        // The pool is used up when the cursor has reached its size, for example 3 items with
        // m_nUsePos 3, so a new clone is made.
        if (m_listNodeVector.Count <= m_nUsePos)
        {
			GameObject newObj = (GameObject)Instantiate(m_preItem.gameObject);
			// New clones start hidden and are shown only after their data has been set.
			newObj.SetActive(false);
			newObj.transform.localScale = m_preItem.transform.localScale;
			goodItem = newObj.GetComponent<GlobUI_GoodsItem>();
            goodItem.SetNameTextColor(m_IconNameColor);
            goodItem.SetNameShadowStyle(m_IconNameShadowColor, UILabel.Effect.None);

            // The grid receives the new object so it is laid out with the others.
            m_selfGrid.AddItemToGrid(newObj);
            m_listNodeVector.Add(goodItem);
        }
        else
        {
            // A reused item keeps its previous content and active state until the caller sets it
            // up again.
            goodItem = m_listNodeVector[m_nUsePos];
        }

        m_nUsePos++;
        return goodItem;
    }

	public void FreeAll()
	{
		for(int i = 0; i < m_listNodeVector.Count; i++)
		{
			Destroy(m_listNodeVector[i].gameObject);
		}
        m_listNodeVector.Clear();
        m_nUsePos = 0;
        m_selfGrid.DestoryItems();
	}

    public void FreeEmptyItemNode(int nPos)
    {
        // The next fill hands out slots from the first one again, reactivating each as it is set
        // up. When nPos is at or past the pool size nothing is hidden.
        m_nUsePos = 0;
        if (nPos >= m_listNodeVector.Count)
            return;

        for (int i = nPos; i < m_listNodeVector.Count; i++)
        {
            m_listNodeVector[i].gameObject.SetActive(false);
        }
    }

    public IEnumerator Create_Item(List<QuestEditor.LogicScripts.CQuestItem> listInfos , bool isVip)
    {
        for (int i = 0; i < listInfos.Count; i++)
        {
            IEnumerator itor = AddRewardItem(listInfos[i].ItemID, listInfos[i].QuantityRequired, listInfos[i].ValidTime, isVip);
            // Each reward's coroutine runs to completion inside this one, yielding a frame per
            // step, so items are filled strictly one after another.
            while (itor.MoveNext())
            {
                yield return null;
            }
        }
    }

    public void Create_Value(List<int> listValues, List<Quest_Reward_Type> listTypes)
    {
        int nCount = listValues.Count;
        // An empty value list returns before the count check, so a mismatched type list is not
        // reported in that case.
        if (0 == nCount)
        {
            return;
        }
        if (nCount != listTypes.Count)
        {
            Debug.LogError("[Error]Create Reward Value Count Err : " + listValues.Count + "  " + listTypes.Count);
            return;
        }

        for(int i = 0; i < nCount; i++)
        {
            AddRewardValue(listValues[i], listTypes[i]);
        }
    }

    public void AddRewardBegin()
    {
        if (null != m_DragPanel)
        {
            m_DragPanel.scrollWheelFactor = 1.0f;
            m_DragPanel.Scroll(-1.5f);
        }
    }
    
    IEnumerator AddRewardItem(ushort itemId, ushort itemCount, int validTime, bool isVip)
    {
        GlobUI_GoodsItem globGoodsItem = GetEmptyItemNode();

        IEnumerator itor = globGoodsItem.InitGlobItem(itemId, itemCount, validTime);
        // The VIP flag is set before the item's coroutine is first advanced.
        globGoodsItem.IsVipReward = isVip;
        while (itor.MoveNext())
        {
            yield return null;
        }

        // Shown only after its init coroutine has finished.
        globGoodsItem.gameObject.SetActive(true);
    }

    void AddRewardValue(int nValue, Quest_Reward_Type rewardType)
    {
        GlobUI_GoodsItem goodItem = GetEmptyItemNode();
        goodItem.InitGlobItem(QuestData.GetItemTypeFromRewardType(rewardType), nValue, CommonUI.AtlasCommonUIPic);
        // Types from Gold_Pay through Gold_Pay plus 7 mark VIP rewards, and types from Gold up to
        // just below Gold_Pay mark plain ones. Any other type leaves IsVipReward as it was, which
        // on a reused pooled item is its previous value.
        if (rewardType >= Quest_Reward_Type.Gold_Pay && rewardType <= Quest_Reward_Type.Gold_Pay + 7)
        {
            goodItem.IsVipReward = true;
        }
        else if (rewardType >= Quest_Reward_Type.Gold && rewardType < Quest_Reward_Type.Gold_Pay)
        {
            goodItem.IsVipReward = false;
        }

        goodItem.gameObject.SetActive(true);
    }
}

/*
 * Builds the row of daily sign-in reward cells from two parallel lists, award parameters and
 * states, using a grow-only pool of prefab instances. InitItemList is a coroutine: it resets the
 * pool cursor, hides the pooled cells, then occupies one cell per non-null award and fills it
 * according to its reward kind. Each filled cell also receives its index, state and award through
 * its day component. OccupyItem reuses a pooled cell while mOccupyCount is below the pool size,
 * and otherwise instantiates and registers a new one. UpdateItemById later refreshes one cell's
 * tags by its position in the pool.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class SigninUI_ItemList : MonoBehaviour
{
    /// <summary>
    /// Pool of cells in the order they were occupied; entries are hidden when unused and never
    /// removed.
    /// </summary>
    List<SigninUI_DayItem> m_DayItems = new List<SigninUI_DayItem>();

    [SerializeField]
    SigninUI_Control m_UIControl;

    [SerializeField]
    UISimpleGrid m_ItemsGrid;
    [SerializeField]
    GameObject m_Preb;

    /// <summary>
    /// Count of pool entries handed out since the last reset; entries at or above this index are
    /// free. Example: a pool of 5 and a 4-award list leave it at 4, so entry 4 stays hidden.
    /// </summary>
    int mOccupyCount = 0;

    public IEnumerator InitItemList(List<SigninParam> dailyAward, List<SigninState> dailyState)
    {
        // Resetting the cursor first makes HideAllItem start at index 0, so every pooled cell is
        // hidden before the awards are laid out again.
        RecycleOccupyItem();
        HideAllItem();

        SigninParam param = null;
        IEnumerator itor = null;

        SigninRewardType type = SigninRewardType.None;
        SigninState state = SigninState.None;

        for (int i = 0; i < dailyAward.Count; i++)
        {
            param = dailyAward[i];

            if (param != null && param.m_Item != null)
            {
                type = SigninUI_DayItem.GetRewardType(param);
                // When the state list is shorter than the award list, an error is logged and state
                // keeps the value from the previous iteration, or None on the first.
                if (i < dailyState.Count)
                {
                    state = dailyState[i];
                }
                else
                {
                    Debug.LogError("Index of Signin Daily State is out of Range, Index : " + i + ", Count : " + dailyState.Count);
                }

                GlobUI_GoodsItem item = OccupyItem();

                if (type == SigninRewardType.Cloth)
                {
                    itor = item.InitGlobItem(param.m_Item.m_nItemID, param.m_Item.m_nCount, param.m_Item.m_nMatune);
                    // The nested enumerator is stepped by hand and one frame is yielded per step,
                    // so this coroutine drives the item loading; whatever the inner enumerator
                    // yields is ignored.
                    while (itor.MoveNext())
                    {
                        yield return null;
                    }
                }
                else if (type == SigninRewardType.Prop)
                {
                    itor = item.InitGlobItem(param.m_Item.m_nItemID, param.m_Item.m_nCount, param.m_Item.m_nMatune);
                    while (itor.MoveNext())
                    {
                        yield return null;
                    }
                }
                else if (type == SigninRewardType.Money)
                {
                    item.InitMoney((int)param.m_nMoney);
                }
                else if (type == SigninRewardType.BindCoin)
                {
                    item.InitMbindcoin((int)param.m_nBindCoin);
                }
                else if (type == SigninRewardType.None)
                {
                    Debug.LogError("ID;" + i + ",reward is empty, please check server.");
                }
                else if (type == SigninRewardType.Error)
                {
                    Debug.LogError("ID;" + i + ",reward type more than one kind, please check server.");
                }
                else
                {
                    Debug.LogError("ID;" + i + ",reward type is error, please check server.");
                }

                // The day component comes from the same object OccupyItem returned, and it is
                // initialised even when the reward type was logged as an error.
                SigninUI_DayItem dayItem = item.gameObject.GetComponent<SigninUI_DayItem>();
                if (dayItem != null)
                {
                    dayItem.InitItem(i, state, param, this.m_UIControl);
                }
            }
            else
            {
                Debug.LogError("Award is null, please check Sign ID" + i);
            }
        }
    }

    public void UpdateItemById(int itemId, SigninState state)
    {
        // itemId is a position in m_DayItems, which matches the award index only when no earlier
        // award was skipped as null.
        if (itemId < m_DayItems.Count && itemId >= 0)
        {
            m_DayItems[itemId].UpdateTags(state);
        }
        else
        {
            Debug.LogError("Index of Signin Item is out of range. Id:" + itemId + ", Count:" + m_DayItems.Count);
        }
    }

    public void DestroyAllItem()
    {
        // Hides the cells from the current cursor onward, then resets the cursor to zero.
        HideAllItem();
        RecycleOccupyItem();
    }

    void RecycleOccupyItem()
    {
        mOccupyCount = 0;
    }

    void HideAllItem()
    {
        for (int i = mOccupyCount; i < m_DayItems.Count; i++ )
        {
            m_DayItems[i].gameObject.SetActive(false);
        }
    }

    GlobUI_GoodsItem OccupyItem()
    {
        GlobUI_GoodsItem item = null;
        SigninUI_DayItem dayItem = null;

        if (mOccupyCount < m_DayItems.Count)
        {
            dayItem = m_DayItems[mOccupyCount];
            item = dayItem.gameObject.GetComponent<GlobUI_GoodsItem>();
            dayItem.gameObject.SetActive(true);
            mOccupyCount++;
        }
        else
        {
            // The pool is used up, so a new instance is created at the prefab's own position and
            // rotation. It joins the grid and the pool only if it carries a GlobUI_GoodsItem;
            // otherwise it is destroyed and null is returned.
            GameObject obj = (GameObject)GameObject.Instantiate(m_Preb, m_Preb.transform.position, m_Preb.transform.rotation);
            if (obj != null)
            {
                dayItem = obj.GetComponent<SigninUI_DayItem>();
                item = dayItem.gameObject.GetComponent<GlobUI_GoodsItem>();

                if (item != null)
                {
                    m_ItemsGrid.AddItemToGrid(obj);
                    m_DayItems.Add(dayItem);
                    mOccupyCount++;

                    GlobalFunc.SetFont(item.gameObject);
                }
                else
                {
                    GameObject.Destroy(obj);
                }
            }
        }

        return item;
    }
}

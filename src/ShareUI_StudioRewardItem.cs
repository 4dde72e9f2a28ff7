/*
 * Builds one reward tier on the studio share page. It shows the tier's description and works out
 * how much vertical room the tier's reward grid needs. It reports that height to the owning
 * ShareUI_StudioRewordControl so the next tier is placed below this one, and then fills the grid
 * with goods items. Items come from a reuse pool: the pool count is reset, unused entries are
 * hidden, and each reward takes the next pooled item or a freshly instantiated one.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class ShareUI_StudioRewardItem:MonoBehaviour {

    [SerializeField]
    int m_OffectY = 80;

    [SerializeField]
    UILabel m_RewardTarget;

    [SerializeField]
    Color32 m_BtnColor;

    [SerializeField]
    UISimpleGrid m_RewardsGrid;

    [SerializeField]
    GameObject m_ItemPrefab;

    [SerializeField]
    UISprite m_BackGround;

    /// <summary>
    /// Set on every SetRewardLevItem call; it is the receiver of this tier's height offset.
    /// </summary>
    ShareUI_StudioRewordControl m_Control;

    /// <summary>
    /// Pool of goods items in grid order; entries at indices below mOccupyCount are in use for the
    /// current fill, and the rest are hidden.
    /// </summary>
    List<GlobUI_GoodsItem> m_ItemList = new List<GlobUI_GoodsItem>();
    int mOccupyCount = 0;

    /// <summary>
    /// Coroutine that the control steps with MoveNext, so the tier is filled across frames. The
    /// control has already placed this tier at its running cursor before calling, and the
    /// SetStudioRewardPos call below moves that cursor on for the next tier.
    /// </summary>
    public IEnumerator SetRewardLevItem(RewardItemStudio info,ShareUI_StudioRewordControl control)
    {
        m_Control = control;

        // When the description is empty, the background is hidden and the grid moves up by the
        // background's height. Checking m_BackGround.enabled stops the shift from repeating when a
        // pooled tier is filled again.
        if (info.m_nRewardDescription == string.Empty && info.m_nRewardDescription.Length <= 1)
        {
            if (m_BackGround.enabled)
            {
                //调整文本内容
                m_RewardTarget.text = info.m_nRewardDescription;
                m_BackGround.enabled = false;
                m_RewardsGrid.transform.localPosition = new Vector3(m_RewardsGrid.transform.localPosition.x, m_RewardsGrid.transform.localPosition.y + m_BackGround.transform.localScale.y, m_RewardsGrid.transform.localPosition.z);
            }
        }

        m_RewardTarget.text = info.m_nRewardDescription;

        // This count has to match the cells InitItemList occupies, because it sizes the space that
        // is reserved before the items exist.
        int itemCount = this.GetRewardItemCount(info.m_ListStudioReward);

        // Rows are rounded up. For example, 7 cells with MaxPerLine 5 gives 7/5 = 1 plus one row
        // for the remainder, so 2 rows. MaxPerLine must not be zero.
        int line = itemCount / m_RewardsGrid.MaxPerLine;
        if (itemCount % m_RewardsGrid.MaxPerLine != 0)
        {
            line++;
        }

        // Each row is counted at 0.8 of CellHeight. For example, 2 rows with CellHeight 100 gives
        // 160, and adding m_OffectY 80 makes the offset 240.
        Vector3 offset = new Vector3(0, line * m_RewardsGrid.CellHeight * 0.8f, 0);

        offset.y += m_OffectY;

        m_Control.SetStudioRewardPos(offset);

        // Drains the fill coroutine, yielding one frame for each of its steps so that the
        // control's loop waits until this tier is done.
        IEnumerator itor = InitItemList(info.m_ListStudioReward);
        while (itor.MoveNext())
        {
            yield return null;
        }
    }

    /// <summary>
    /// Counts one cell for each reward item, plus one for positive money and one for positive bind
    /// money in every entry.
    /// </summary>
    int GetRewardItemCount(List<RewardItemAndMoney> rewardList)
    {
        int itemCount = 0;

        for (int i = 0; i < rewardList.Count; i++)
        {
            itemCount += rewardList[i].m_ListRewardItems.Count;
            if (rewardList[i].m_nMoney > 0)
            {
                itemCount++;
            }
            if (rewardList[i].m_nBindMoney > 0)
            {
                itemCount++;
            }
            
        }

        return itemCount;
    }

    IEnumerator InitItemList(List<RewardItemAndMoney> rewardList)
    {
        // The count must be reset before HideAllItem so that the whole pool is hidden. OccupyItem
        // then reactivates only the entries it hands out.
        this.RecycleOccupyItem();
        this.HideAllItem();

        for (int j = 0; j < rewardList.Count; j++)
        {
            for (int i = 0; i < rewardList[j].m_ListRewardItems.Count; i++)
            {
                GlobUI_GoodsItem item = this.OccupyItem();
                if (item != null)
                {
                    // The goods item's own init coroutine is stepped here, and this coroutine
                    // yields once per step.
                    IEnumerator itor = item.InitGlobItem(rewardList[j].m_ListRewardItems[i].m_nItemID, rewardList[j].m_ListRewardItems[i].m_nCount, rewardList[j].m_ListRewardItems[i].m_nMatune);
                    while (itor.MoveNext())
                    {
                        yield return null;
                    }
                    // A positive m_nRewardType marks every cell from this entry as a VIP reward.
                    // The same flag is applied to money and bind-money cells below.
                    if (rewardList[j].m_nRewardType > 0)
                    {
                        item.IsVipReward = true;
                    }
                    else
                    {
                        item.IsVipReward = false;
                    }
                }
            }

            if (rewardList[j].m_nMoney > 0)
            {
                GlobUI_GoodsItem item = this.OccupyItem();
                if (item != null)
                {
                    item.InitMoney(rewardList[j].m_nMoney);
                    if (rewardList[j].m_nRewardType > 0)
                    {
                        item.IsVipReward = true;
                    }
                    else
                    {
                        item.IsVipReward = false;
                    }
                }
            }

            if (rewardList[j].m_nBindMoney != 0)
            {
                GlobUI_GoodsItem item = this.OccupyItem();
                if (item != null)
                {
                    item.InitMbindcoin(rewardList[j].m_nBindMoney);
                    if (rewardList[j].m_nRewardType > 0)
                    {
                        item.IsVipReward = true;
                    }
                    else
                    {
                        item.IsVipReward = false;
                    }
                }
            }

            
        }

    }

    /// <summary>
    /// Only rewinds the counter and does not deactivate anything; HideAllItem does that.
    /// </summary>
    void RecycleOccupyItem()
    {
        mOccupyCount = 0;
    }

    void HideAllItem()
    {
        for (int i = mOccupyCount; i < m_ItemList.Count; i++)
        {
            m_ItemList[i].gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Hands out the next pooled item, or instantiates the prefab and adds the new item to the grid
    /// and the pool. If the prefab has no GlobUI_GoodsItem, the instance is destroyed, null is
    /// returned, and the counter does not move.
    /// </summary>
    GlobUI_GoodsItem OccupyItem()
    {
        GlobUI_GoodsItem item = null;

        if (mOccupyCount < m_ItemList.Count)
        {
            item = m_ItemList[mOccupyCount];
            item.gameObject.SetActive(true);
            mOccupyCount++;
        }
        else
        {
            GameObject newItem = (GameObject)Instantiate(m_ItemPrefab, m_ItemPrefab.transform.position, m_ItemPrefab.transform.rotation);

            if (newItem != null)
            {
                item = newItem.GetComponent<GlobUI_GoodsItem>();

                if (item != null)
                {
                    m_RewardsGrid.AddItemToGrid(newItem);

                    m_ItemList.Add(item);
                    mOccupyCount++;

                    GlobalFunc.SetFont(item.gameObject);

                }
                else
                {
                    Destroy(newItem);
                }
            }
        }


        return item;
    }

}

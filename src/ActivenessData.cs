/*
 * Keeps the player's activeness tasks and reward boxes in static caches that the rest of the game
 * reads through the getters. A GetActivenessDataRes message wipes the cache and rebuilds it, with
 * items keyed by condition and rewards keyed by box index. Both are held in SortedList, so their
 * Values come back ordered by key. A later GetActivenessRewardRes only flips the received flag of
 * one cached box, so that box must already be filled in, or the call logs an error and changes
 * nothing.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class ActivenessData
{
    /// <summary>
    /// Keyed by condition, so there is at most one item per condition, and the None and Max values
    /// are never stored.
    /// </summary>
    private static SortedList<EActivenessCondition, ActivenessItemInfo> m_activenessItemsList = new SortedList<EActivenessCondition, ActivenessItemInfo>();

    /// <summary>
    /// Keyed by reward index, and SortedList keeps the boxes in ascending index order.
    /// </summary>
    private static SortedList<ushort, ActivenessRewardInfo> m_activenessRewardsList = new SortedList<ushort, ActivenessRewardInfo>();

    /// <summary>
    /// 当前活跃度
    /// </summary>
    public static ushort DayActiveness
    {
        get;
        set;
    }

    /// <summary>
    /// 总活跃度
    /// </summary>
    public static uint TotalActiveness
    {
        get;
        set;
    }

    /// <summary>
    /// 获得活跃度项
    /// </summary>
    public static List<ActivenessItemInfo> GetActivenessItemsList()
    {
        // Returns a fresh list, so callers can reorder or trim it without touching the cache, but
        // its entries are the same objects the cache holds.
        return new List<ActivenessItemInfo>(m_activenessItemsList.Values);
    }

    /// <summary>
    /// 获得活跃度项个数
    /// </summary>
    public static int GetActivenessItemsCount()
    {
        return m_activenessItemsList.Count;
    }

    /// <summary>
    /// 获得活跃度奖励项
    /// </summary>
    public static List<ActivenessRewardInfo> GetActivenessRewardsList()
    {
        return new List<ActivenessRewardInfo>(m_activenessRewardsList.Values);
    }

    /// <summary>
    /// 获得活跃度奖励项个数
    /// </summary>
    public static int GetActivenessRewardsCount()
    {
        return m_activenessRewardsList.Count;
    }

    /// <summary>
    /// 添加一条活跃度
    /// </summary>
    public static bool AddActivenessItem(ActivenessItemInfo activenessItemInfo)
    {
        // Rejects null, a condition already present, and the None and Max bounds. The duplicate
        // check matters because SortedList.Add throws on an existing key.
        if (activenessItemInfo != null && !HasActivenessItem(activenessItemInfo.Condition)
            && activenessItemInfo.Condition != EActivenessCondition.None && activenessItemInfo.Condition != EActivenessCondition.Max)
        {
            m_activenessItemsList.Add(activenessItemInfo.Condition, activenessItemInfo);
            return true;
        }
        Debug.LogError("Add ActivenessItem Error!");
        return false;
    }

    /// <summary>
    /// 添加活跃度宝箱项
    /// </summary>
    public static bool AddActivenessRewardItem(ActivenessRewardInfo rewardInfo)
    {
        // Checks the index first for the same reason: a duplicate key would make SortedList.Add
        // throw instead of returning false.
        if (rewardInfo != null && !HasRewardItem(rewardInfo.Index))
        {
            m_activenessRewardsList.Add(rewardInfo.Index, rewardInfo);
            return true;
        }
        Debug.LogError("Add ActivenessRewardItem Error!");
        return false;
    }

    /// <summary>
    /// 重置宝箱领取状态 
    /// </summary>
    public static bool ResetRewardItemStatus(ushort rewardIndex, bool status)
    {
        if (HasRewardItem(rewardIndex))
        {
            // Entries are reference objects, so setting Recived here changes the cached box
            // directly with no write-back.
            ActivenessRewardInfo rewardInfo = m_activenessRewardsList[rewardIndex];
            rewardInfo.Recived = status;
            return true;
        }
        Debug.LogError("ResetRewardItemStatus Error : Invalid reward index.");
        return false;
    }

    /// <summary>
    /// 检查是否存在对应活跃度宝箱项
    /// </summary>
    public static bool HasRewardItem(ushort rewardIndex)
    {
        return m_activenessRewardsList.ContainsKey(rewardIndex);
    }

    /// <summary>
    /// 检查是否存在对应活跃度项目
    /// </summary>
    public static bool HasActivenessItem(EActivenessCondition condition)
    {
        return m_activenessItemsList.ContainsKey(condition);
    }

    /// <summary>
    /// 根据索引获取活跃宝箱项
    /// </summary>
    public static ActivenessRewardInfo GetRewardByIndex(ushort rewardIndex)
    {
        // Returns null rather than throwing when the index is unknown, so callers must null-check
        // the result.
        if (HasRewardItem(rewardIndex))
        {
            return m_activenessRewardsList[rewardIndex];
        }
        return null;
    }

    /// <summary>
    /// 根据条件类型获取活跃度项
    /// </summary>
    public static ActivenessItemInfo GetActivenessItemByCondition(EActivenessCondition condition)
    {
        if (HasActivenessItem(condition))
        {
            return m_activenessItemsList[condition];
        }
        return null;
    }
    
    /// <summary>
    /// 清除缓存数据
    /// </summary>
    public static void ClearActivenessCache()
    {
        // Resets both counters as well, so a later refill starts its sum from zero.
        m_activenessItemsList.Clear();
        m_activenessRewardsList.Clear();
        DayActiveness = 0;
        TotalActiveness = 0;
    }
    
    /// <summary>
    /// 获取服务器下发活跃度项
    /// </summary>
    public static void GetActivenessDataRes(GameMsg_S2C_GetActivenessDataRes dataRes)
    {
        if (dataRes != null)
        {
            // Clearing first makes every data message a full replacement rather than a merge.
            ClearActivenessCache();
            DayActiveness = dataRes.DayActiveness;

            for (int i = 0; i < dataRes.ActivenessList.Count; i++)
            {
                AddActivenessItem(dataRes.ActivenessList[i]);
                // TotalActiveness is built here as the sum of each listed item's ActivenessValue,
                // so items worth 10 and 25 give 35. DayActiveness is taken from the message as it
                // is.
                TotalActiveness += dataRes.ActivenessList[i].ActivenessValue;
            }

            for (int i = 0; i < dataRes.RewardList.Count;i++)
            {
                AddActivenessRewardItem(dataRes.RewardList[i]);
            }
        }
        else
        {
            Debug.LogError("GetActivenessDataRes : GameMsg_S2C_GetActivenessDataRes is null !!");
        }
    }

    /// <summary>
    /// Marks a box received only when the reply carries no error text and a true result. A failed
    /// claim leaves the cached flag unchanged and logs nothing.
    /// </summary>
    public static void GetActivenessRewardRes(GameMsg_S2C_GetActivenessRewardRes rewardRes)
    {
        if (rewardRes != null)
        {
            if (string.IsNullOrEmpty(rewardRes.Error) && rewardRes.Result)
            {
                ResetRewardItemStatus(rewardRes.Index,true);
            }
        }
        else
        {
            Debug.LogError("GetActivenessRewardRes : GameMsg_S2C_GetActivenessRewardRes is null !!");
        }
    }
}

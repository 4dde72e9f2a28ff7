/*
 * Keeps a static list of TimeEggInfo entries that callers replace wholesale, prune by id, and
 * count down with each Update call.
 */
using System.Collections.Generic;

/// <summary>
/// 时光蛋车数据
/// </summary>
public class TimeEggData
{
    public static List<TimeEggInfo> m_TimeEggList = new List<TimeEggInfo>();

    public static void Serialize(List<TimeEggInfo> eggList)
    {
        // Copies the list so that later changes to the caller's list leave this one alone; the
        // entries themselves are shared, not copied.
        m_TimeEggList = new List<TimeEggInfo>(eggList);
    }

    public static void RemoveTimeEgg(uint eggID)
    {
        m_TimeEggList.RemoveAll(egg => egg.m_nEggID == eggID);
    }

    public static void Update(float deltaTime)
    {
        foreach (TimeEggInfo egg in m_TimeEggList)
        {
            if (egg.m_LeftTime > 0)
            {
                // Time left stops at 0 instead of going negative, and entries already at 0 or
                // below are left untouched.
                egg.m_LeftTime -= deltaTime;
                if (egg.m_LeftTime < 0)
                {
                    egg.m_LeftTime = 0;
                }
            }
        }
    }
}

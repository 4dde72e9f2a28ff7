using System;
using System.Collections.Generic;

/// <summary>
/// The sign-in calendar: each day's reward and state, at the same index in both lists.
/// </summary>
public class SigninData
{
    public static List<SigninParam> m_DailyAwards = new List<SigninParam>();
    public static List<SigninState> m_DailyStates = new List<SigninState>();
    public static DateTime m_CurTime = DateTime.Now;
    public static string m_HelpText = string.Empty;

    public static void SetSigninInfo(GameMsg_S2C_GetCheckInInfoResult result)
    {
        m_CurTime = GlobalFunc.GetDateTimeByUnsignedInt32From1970(result.m_nCurTime);
        m_HelpText = result.m_strHelpText;
        m_DailyAwards = result.m_DailyAwards;
        m_DailyStates = new List<SigninState>();
        foreach (byte state in result.m_DailyStates)
        {
            m_DailyStates.Add((SigninState)state);
        }
    }

    /// <summary>
    /// The signed day becomes FullSign; a day id not in the calendar changes nothing.
    /// </summary>
    public static void UpdateSignIn(GameMsg_S2C_CheckInSuc result)
    {
        int index = GetIdByDayIdInAwards(result.m_nDayId);
        if (index < m_DailyStates.Count)
        {
            m_DailyStates[index] = SigninState.FullSign;
        }
    }

    /// <summary>
    /// The index of the day in m_DailyAwards, or m_DailyAwards.Count when no day has that id.
    /// </summary>
    public static int GetIdByDayIdInAwards(uint dayId)
    {
        for (int i = 0; i < m_DailyAwards.Count; i++)
        {
            if (m_DailyAwards[i] != null && m_DailyAwards[i].m_nDayId == dayId)
            {
                return i;
            }
        }
        return m_DailyAwards.Count;
    }
}

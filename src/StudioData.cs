using System.Collections.Generic;

/// <summary>
/// The studio the main player is in (m_StudioId 0 when in none): its theme, state, time left,
/// players and the group actions bought in it, and the last studio invitation received.
/// </summary>
public class StudioData
{
    public static uint m_StudioId = 0;
    public static string m_StudioName = string.Empty;
    public static StudioType m_StudioType = StudioType.None;
    /// <summary>
    /// Seconds left; MainLogic counts it down while in a studio.
    /// </summary>
    public static float m_StudioTimeRemain = 0;
    public static StudioState StudioState { get; set; }
    /// <summary>
    /// The main player's entry among the players, null when not in a studio.
    /// </summary>
    public static StudioPlayerInfo m_Me = null;

    public static GameMsg_S2C_InviteeStudioNotice m_Invitation = null;

    private static List<StudioPlayerInfo> s_Players = new List<StudioPlayerInfo>();
    private static List<byte> s_GroupActions = new List<byte>();

    public static void SerializeStudioData(GameMsg_S2C_EnterStudioSuc msg)
    {
        ClearStudioData();
        m_StudioId = msg.m_StudioId;
        m_StudioName = msg.m_StudioName;
        m_StudioType = (StudioType)msg.m_StudioType;
        StudioState = (StudioState)msg.m_StudioState;
        m_StudioTimeRemain = msg.m_TimeRemain;
        foreach (StudioPlayerInfo info in msg.m_PlayerList)
        {
            EnterPlayer(info);
        }
    }

    public static void ClearStudioData()
    {
        m_StudioId = 0;
        m_StudioName = string.Empty;
        m_StudioType = StudioType.None;
        StudioState = StudioState.None;
        m_StudioTimeRemain = 0;
        m_Me = null;
        s_Players.Clear();
        s_GroupActions.Clear();
    }

    /// <summary>
    /// A player already in the list is replaced.
    /// </summary>
    public static void EnterPlayer(StudioPlayerInfo info)
    {
        QuitPlayer(info.m_RoleId);
        s_Players.Add(info);
        if (NewPlayer.MainPlayer != null && NewPlayer.MainPlayer.RoleAttr.RoleID == info.m_RoleId)
        {
            m_Me = info;
        }
    }

    public static void QuitPlayer(uint roleId)
    {
        StudioPlayerInfo info = GetStudioPlayer(roleId);
        if (info != null)
        {
            s_Players.Remove(info);
            if (info == m_Me)
            {
                m_Me = null;
            }
        }
    }

    public static void SetPlayerState(uint roleId, byte state)
    {
        StudioPlayerInfo info = GetStudioPlayer(roleId);
        if (info != null)
        {
            info.m_State = state;
        }
    }

    public static List<StudioPlayerInfo> GetStudioPlayers()
    {
        return s_Players;
    }

    public static StudioPlayerInfo GetStudioPlayer(uint roleId)
    {
        foreach (StudioPlayerInfo info in s_Players)
        {
            if (info.m_RoleId == roleId)
            {
                return info;
            }
        }
        return null;
    }

    /// <summary>
    /// A group action once changed to in this studio is owned and costs nothing again.
    /// </summary>
    public static void AddGroupAction(byte actionId)
    {
        if (!s_GroupActions.Contains(actionId))
        {
            s_GroupActions.Add(actionId);
        }
    }

    public static bool HasGroupAction(ushort actionId)
    {
        return actionId <= byte.MaxValue && s_GroupActions.Contains((byte)actionId);
    }
}

using System.Collections;
using System.Collections.Generic;

/// <summary>
/// The studio the main player is in (m_StudioId 0 when in none): its theme, state, time left,
/// players and the group actions bought in it, and the last studio invitation received; and the
/// scene's state: the curtain, the action the players do, their titles and the camera.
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

    /// <summary>
    /// Set from StudioState by SwitchState: the photo has begun.
    /// </summary>
    public static bool m_StudioBegin = false;
    public static bool m_ShowTitle = true;
    public static byte m_CurtainIndex = 0;
    /// <summary>
    /// The group action the players do, 0 for none; the main player's individual pose, 0 for none.
    /// </summary>
    public static byte m_GroupActionID = 0;
    public static byte m_PoseIndex = 0;
    /// <summary>
    /// The scene is seen through the camera that takes in every player, set once the photo begins.
    /// </summary>
    public static bool m_bMultiCamera = false;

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
        m_StudioBegin = false;
        m_ShowTitle = true;
        m_CurtainIndex = 0;
        m_GroupActionID = 0;
        m_PoseIndex = 0;
        m_bMultiCamera = false;
    }

    /// <summary>
    /// Only a room of several players begins a group photo; a single studio has none.
    /// </summary>
    public static bool BeginGroup
    {
        get { return m_StudioType != StudioType.None && m_StudioType != StudioType.Single; }
    }

    /// <summary>
    /// The scene takes the studio's state: once begun, the players stand for the group photo, seen
    /// through the camera that takes them all; back before the beginning, the group action stops.
    /// </summary>
    public static void SwitchState()
    {
        m_StudioBegin = StudioState == StudioState.Begin;
        m_bMultiCamera = m_StudioBegin;
        if (!m_StudioBegin)
        {
            m_GroupActionID = 0;
        }
    }

    public static void ChangeCurtain(byte curtainIndex)
    {
        m_CurtainIndex = curtainIndex;
    }

    /// <summary>
    /// The theme's curtains come round in turn.
    /// </summary>
    public static byte GetNextCurtainID()
    {
        CStudioThemeInfo theme = StaticData.StudioInfoMgr.GetThemeInfoByID((uint)m_StudioType);
        if (theme == null || theme.m_CurtainCount == 0)
        {
            return 0;
        }
        return (byte)((m_CurtainIndex + 1) % theme.m_CurtainCount);
    }

    /// <summary>
    /// The players leave their poses for the group action.
    /// </summary>
    public static IEnumerator PlayGroupAnimation(byte movementId)
    {
        m_GroupActionID = movementId;
        m_PoseIndex = 0;
        yield break;
    }

    /// <summary>
    /// The main player takes the theme's next pose, the poses coming round in turn from 1.
    /// </summary>
    public static IEnumerator ChangeIndividualAction()
    {
        CStudioThemeInfo theme = StaticData.StudioInfoMgr.GetThemeInfoByID((uint)m_StudioType);
        if (theme != null && theme.m_PoseCount > 0)
        {
            m_PoseIndex = (byte)(m_PoseIndex % theme.m_PoseCount + 1);
        }
        yield break;
    }

    /// <summary>
    /// The names over the studio players' heads show or hide.
    /// </summary>
    public static void ShowPlayerTitles(bool bShow)
    {
        m_ShowTitle = bShow;
        foreach (StudioPlayerInfo info in s_Players)
        {
            NewPlayer player = NewPlayer.GetPlayer(info.m_RoleId);
            if (player != null)
            {
                player.RoleTitle.gameObject.SetActive(bShow);
            }
        }
    }

    /// <summary>
    /// Back to the main player's own camera, for a window that shows the player (the mall, the bag).
    /// </summary>
    public static void ResetMulitCamera()
    {
        m_bMultiCamera = false;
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

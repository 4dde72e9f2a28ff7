using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The main player's divorce: the actions so far and the roles of the divorce animation.
/// </summary>
public partial class DivorceData
{
    private static Dictionary<string, string> s_Config = StaticData.LoadKeyValueFile("DivorceConfig.txt");

    /// <summary>
    /// A DivorceControl.DivorceState: set by the divorce's actions as they arrive.
    /// </summary>
    public static int m_DivorceState = (int)DivorceControl.DivorceState.State_None;
    /// <summary>
    /// The other role of the divorce, from the couple it started from.
    /// </summary>
    public static uint m_ExRoleId = 0;
    public static string m_ExName = string.Empty;
    /// <summary>
    /// The role the divorce was asked of: the one who may take it back (remarry).
    /// </summary>
    public static uint m_DivorceeID = 0;
    /// <summary>
    /// Whether the boy's and the girl's prints are on the divorce.
    /// </summary>
    public static bool m_MaleHasSign = false;
    public static bool m_FemaleHasSign = false;

    /// <summary>
    /// The settings of data/DivorceConfig.txt: the items that a request and a compulsory divorce
    /// use, and the remarry rate in percent; the rule text is a tip.
    /// </summary>
    public static ushort m_DivorceItemID = ushort.Parse(s_Config["DivorceItemID"]);
    public static ushort m_CompulsoryItemID = ushort.Parse(s_Config["CompulsoryItemID"]);
    public static int m_RemarryRate = int.Parse(s_Config["RemarryRate"]);
    public static string m_DivorceRule = SystemTips.GetTipsContent("Divorce_Rule");

    /// <summary>
    /// True while the divorce animation scene is being set up.
    /// </summary>
    public static bool m_IsCreatingRoom = false;
    /// <summary>
    /// When nonzero, this role plays the girl whatever its sex.
    /// </summary>
    public static uint m_SmallRoleId = 0;
    public static bool m_NeedThirdPlayer = false;
    public static DivorcePlayerInfo m_MalePlayer = new DivorcePlayerInfo();
    public static DivorcePlayerInfo m_FemalePlayer = new DivorcePlayerInfo();
    public static DivorcePlayerInfo m_ThirdPlayer = new DivorcePlayerInfo();
    /// <summary>
    /// The actions the animation plays.
    /// </summary>
    public static List<DivorceActionInfo> m_AllDivorceActList = new List<DivorceActionInfo>();
    /// <summary>
    /// The actions the divorce window lists.
    /// </summary>
    public static List<DivorceActionInfo> m_SubDivorceActList = new List<DivorceActionInfo>();

    public static void AddDivorceActionInfo(GameMsg_S2C_ReciveDivorceAction actionMsg)
    {
        m_AllDivorceActList.Add(actionMsg.m_ActInfo);
        m_SubDivorceActList.Add(actionMsg.m_ActInfo);
        TakeAction(actionMsg.m_ActInfo);
    }

    /// <summary>
    /// A request starts the divorce with its sender's print on it; taking it back ends it; the
    /// other's print (agreeing) or a compulsory divorce completes it.
    /// </summary>
    private static void TakeAction(DivorceActionInfo actionInfo)
    {
        switch (actionInfo.m_ActionType)
        {
            case (byte)DivorceActionType.DA_RequestDivorce:
                uint myRoleId = NewPlayer.MainPlayer.RoleAttr.RoleID;
                m_DivorceState = (int)DivorceControl.DivorceState.State_InProgress;
                m_ExRoleId = CoupleData.m_MyCoupleInfo.m_CoupleRoleId;
                m_ExName = CoupleData.m_MyCoupleInfo.m_CoupleName;
                m_DivorceeID = (actionInfo.m_SenderID == myRoleId ? m_ExRoleId : myRoleId);
                m_MaleHasSign = false;
                m_FemaleHasSign = false;
                Sign(actionInfo);
                break;
            case (byte)DivorceActionType.DA_CancelDivorce:
                m_DivorceState = (int)DivorceControl.DivorceState.State_None;
                m_MaleHasSign = false;
                m_FemaleHasSign = false;
                break;
            case (byte)DivorceActionType.DA_AgreeDivorce:
                Sign(actionInfo);
                m_DivorceState = (int)DivorceControl.DivorceState.State_Completed;
                break;
            case (byte)DivorceActionType.DA_CompulsoryDivorce:
                m_DivorceState = (int)DivorceControl.DivorceState.State_Completed;
                break;
        }
    }

    /// <summary>
    /// The sender's side is the girl's when it is m_SmallRoleId, or, with none, by its sex.
    /// </summary>
    private static void Sign(DivorceActionInfo actionInfo)
    {
        bool isGirl = (m_SmallRoleId != 0 ? actionInfo.m_SenderID == m_SmallRoleId : actionInfo.m_SenderSex == (byte)Sex_Type.Female);
        if (isGirl)
        {
            m_FemaleHasSign = true;
        }
        else
        {
            m_MaleHasSign = true;
        }
    }

    /// <summary>
    /// What the divorce log shows for an action: a chat line as "name: text", any other action
    /// by its tip (Divorce_Action_&lt;type&gt;) with the sender's name and the action's text.
    /// </summary>
    public static string GetActionText(DivorceActionInfo actionInfo)
    {
        string senderName = m_ExName;
        if (NewPlayer.MainPlayer != null && actionInfo.m_SenderID == NewPlayer.MainPlayer.RoleAttr.RoleID)
        {
            senderName = NewPlayer.MainPlayer.RoleAttr.RoleName;
        }

        if (actionInfo.m_ActionType == (byte)DivorceControl.DivorceAction.Action_Chat)
        {
            return senderName + ": " + actionInfo.m_Content;
        }
        return SystemTips.GetTipsContent("Divorce_Action_" + actionInfo.m_ActionType, "", senderName, actionInfo.m_Content);
    }

    /// <summary>
    /// Takes the animation's roles and actions, and makes a player object for each role the
    /// animation shows.
    /// </summary>
    public static void SerializeDivorceAnimationData(DivorceRoomInfo roomInfo)
    {
        DestroyAllPlayers();

        m_SmallRoleId = roomInfo.m_nSmallRoleId;
        m_NeedThirdPlayer = roomInfo.m_bNeedThirdPlayer;
        m_AllDivorceActList.Clear();
        m_AllDivorceActList.AddRange(roomInfo.m_ActionList);

        m_MalePlayer = roomInfo.m_MaleInfo;
        m_MalePlayer.m_Player = CreatePlayer(m_MalePlayer);
        m_FemalePlayer = roomInfo.m_FemaleInfo;
        m_FemalePlayer.m_Player = CreatePlayer(m_FemalePlayer);
        m_ThirdPlayer = roomInfo.m_ThirdInfo;
        if (m_NeedThirdPlayer)
        {
            m_ThirdPlayer.m_Player = CreatePlayer(m_ThirdPlayer);
        }
    }

    /// <summary>
    /// Once the role's body is made, its parts move onto the scene's stand object, which the
    /// animation plays on.
    /// </summary>
    public static IEnumerator ReplacePlayer(DivorcePlayerInfo playerInfo, GameObject standObj, PhysicsType physicsType)
    {
        NewPlayer player = playerInfo.m_Player;
        if (player == null || standObj == null)
        {
            yield break;
        }

        while (!player.BodyCreated)
        {
            yield return null;
            if (playerInfo.m_Player != player)
            {
                yield break;
            }
        }

        // Each part keeps its place relative to the body, now relative to the stand.
        Transform body = player.transform;
        while (body.childCount > 0)
        {
            Transform part = body.GetChild(0);
            Vector3 localPos = part.localPosition;
            Quaternion localRot = part.localRotation;
            Vector3 localScale = part.localScale;
            part.parent = standObj.transform;
            part.localPosition = localPos;
            part.localRotation = localRot;
            part.localScale = localScale;
        }
    }

    public static IEnumerator DestroyPlayer(DivorcePlayerInfo playerInfo)
    {
        if (playerInfo.m_Player != null)
        {
            playerInfo.m_Player.DestroyPlayer();
            playerInfo.m_Player = null;
            // The object goes at the end of the frame.
            yield return null;
        }
    }

    /// <summary>
    /// Leaves the divorce animation: its clips are released, the roles go and the world is
    /// loaded. The divorce itself is kept.
    /// </summary>
    public static IEnumerator QuitDivorceRoom()
    {
        if (CSceneBehaviour.Current != null)
        {
            DivorceScene scene = CSceneBehaviour.Current.gameObject.GetComponent<DivorceScene>();
            if (scene != null)
            {
                scene.ReleaseAllAnimation();
            }
        }
        DestroyAllPlayers();

        BackToWorldData data = new BackToWorldData();
        data.m_strTips = string.Empty;
        IEnumerator itor = MainLogic.BackToWorld(UIFlag.UI_World, data);
        while (itor.MoveNext())
        {
            yield return null;
        }
    }

    public static void ClearDivorceData()
    {
        DestroyAllPlayers();
        m_DivorceState = (int)DivorceControl.DivorceState.State_None;
        m_ExRoleId = 0;
        m_ExName = string.Empty;
        m_DivorceeID = 0;
        m_MaleHasSign = false;
        m_FemaleHasSign = false;
        m_SmallRoleId = 0;
        m_NeedThirdPlayer = false;
        m_MalePlayer = new DivorcePlayerInfo();
        m_FemalePlayer = new DivorcePlayerInfo();
        m_ThirdPlayer = new DivorcePlayerInfo();
        m_AllDivorceActList.Clear();
        m_SubDivorceActList.Clear();
    }

    private static NewPlayer CreatePlayer(DivorcePlayerInfo playerInfo)
    {
        PlayerAttr attr = new PlayerAttr();
        attr.RoleID = playerInfo.m_nRoleID;
        attr.RoleName = playerInfo.m_strRoleName;
        attr.IsBoy = playerInfo.m_bIsBoy;
        return NewPlayer.CreateLogic(attr, true);
    }

    private static void DestroyAllPlayers()
    {
        DivorcePlayerInfo[] players = new DivorcePlayerInfo[] { m_MalePlayer, m_FemalePlayer, m_ThirdPlayer };
        foreach (DivorcePlayerInfo playerInfo in players)
        {
            if (playerInfo.m_Player != null)
            {
                playerInfo.m_Player.DestroyPlayer();
                playerInfo.m_Player = null;
            }
        }
    }
}

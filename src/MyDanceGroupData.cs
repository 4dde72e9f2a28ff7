using System.Collections.Generic;

/// <summary>
/// The main player's dance group. m_MyGroupInfo is never null: without a group it is an empty
/// info.
/// </summary>
public class MyDanceGroupData
{
    public static uint m_MyGroupId = 0;
    public static byte m_MyPosition = (byte)DanceGroupMemberPosition.DanceGroupMemberPosition_None;
    public static DanceGroupInfo m_MyGroupInfo = new DanceGroupInfo();
    public static List<DanceGroupMember> m_MemberList = new List<DanceGroupMember>();
    public static List<ApplyMemberInfo> m_ApplyList = new List<ApplyMemberInfo>();
    public static DanceGroupActivityInfo m_ActivityInfo = new DanceGroupActivityInfo();
    public static List<DanceGroupRecordInfo> m_RecordList = new List<DanceGroupRecordInfo>();
    /// <summary>
    /// How many times the whole group info has finished loading since the group was joined; 0
    /// means it has to be asked for.
    /// </summary>
    public static int LoadOverMyDanceInfo = 0;

    public static bool HasDanceGroup
    {
        get { return m_MyGroupId != 0; }
    }

    /// <summary>
    /// A whole new group info: the members and applicants that follow it replace the old ones.
    /// </summary>
    public static void UpdateGroupAllInfo(DanceGroupInfo groupInfo)
    {
        UpdateGroupDataInfo(groupInfo);
        m_MyPosition = (byte)DanceGroupMemberPosition.DanceGroupMemberPosition_None;
        m_MemberList.Clear();
        m_ApplyList.Clear();
    }

    public static void UpdateGroupDataInfo(DanceGroupInfo groupInfo)
    {
        m_MyGroupInfo = groupInfo;
        m_MyGroupId = groupInfo.m_nGroupID;
    }

    public static void UpdateGroupAnnouncement(string announcement)
    {
        m_MyGroupInfo.m_strAnnouncement = announcement;
    }

    public static void UpdateGroupProfile(string profile)
    {
        m_MyGroupInfo.m_strProfile = profile;
    }

    public static void UpgradeGroupLevel(byte level, uint maxResA, uint maxResB, uint maxResC)
    {
        m_MyGroupInfo.m_nLevel = level;
        m_MyGroupInfo.m_nMaxResA = maxResA;
        m_MyGroupInfo.m_nMaxResB = maxResB;
        m_MyGroupInfo.m_nMaxResC = maxResC;
    }

    public static void ChangeGroupName(string name)
    {
        m_MyGroupInfo.m_strGroupName = name;
        if (NewPlayer.MainPlayer != null && NewPlayer.MainPlayer.RoleTitle != null)
        {
            NewPlayer.MainPlayer.RoleTitle.SetDanceGroup(name, m_MyPosition,
                (byte)m_MyGroupInfo.m_nBadge, (byte)m_MyGroupInfo.m_nEffect);
        }
    }

    /// <summary>
    /// Adds or replaces the member. The main player's own entry gives its position.
    /// </summary>
    public static void UpdateMemberInfo(DanceGroupMember member)
    {
        int index = m_MemberList.FindIndex(delegate(DanceGroupMember m) { return m.m_nRoleId == member.m_nRoleId; });
        if (index >= 0)
        {
            m_MemberList[index] = member;
        }
        else
        {
            m_MemberList.Add(member);
        }

        if (NewPlayer.MainPlayer != null && NewPlayer.MainPlayer.RoleAttr.RoleID == member.m_nRoleId)
        {
            m_MyPosition = member.m_nTitle;
            if (NewPlayer.MainPlayer.RoleTitle != null)
            {
                NewPlayer.MainPlayer.RoleTitle.ChangeDanceGroupPos(m_MyPosition);
            }
        }
    }

    public static void RemoveMemberInfo(uint roleId)
    {
        m_MemberList.RemoveAll(delegate(DanceGroupMember m) { return m.m_nRoleId == roleId; });
    }

    public static string GetMemberNameById(uint roleId)
    {
        DanceGroupMember member = m_MemberList.Find(delegate(DanceGroupMember m) { return m.m_nRoleId == roleId; });
        return member != null ? member.m_strRoleName : string.Empty;
    }

    /// <summary>
    /// Adds or replaces the applicant.
    /// </summary>
    public static void UpdateApplyInfo(ApplyMemberInfo applyInfo)
    {
        int index = m_ApplyList.FindIndex(delegate(ApplyMemberInfo a) { return a.m_nRoleId == applyInfo.m_nRoleId; });
        if (index >= 0)
        {
            m_ApplyList[index] = applyInfo;
        }
        else
        {
            m_ApplyList.Add(applyInfo);
        }
    }

    public static void RemoveApplyInfo(uint roleId)
    {
        m_ApplyList.RemoveAll(delegate(ApplyMemberInfo a) { return a.m_nRoleId == roleId; });
    }

    /// <summary>
    /// The main player is no longer in a group: everything about it goes, the head title too.
    /// </summary>
    public static void RemoveGroupInfo()
    {
        m_MyGroupId = 0;
        m_MyPosition = (byte)DanceGroupMemberPosition.DanceGroupMemberPosition_None;
        m_MyGroupInfo = new DanceGroupInfo();
        m_MemberList.Clear();
        m_ApplyList.Clear();
        m_ActivityInfo = new DanceGroupActivityInfo();
        m_RecordList.Clear();
        LoadOverMyDanceInfo = 0;

        if (NewPlayer.MainPlayer != null && NewPlayer.MainPlayer.RoleTitle != null)
        {
            NewPlayer.MainPlayer.RoleTitle.RemoveDanceGroup();
        }
    }
}

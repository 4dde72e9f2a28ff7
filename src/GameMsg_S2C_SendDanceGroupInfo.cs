/*
 * Decodes full dance group details: a DanceGroupInfo header that decodes itself first, then a
 * ushort-counted member list and a ushort-counted applicant list. Each list is cleared and
 * refilled in place with freshly built elements.
 */
using System;
using System.Collections.Generic;

public class GameMsg_S2C_SendDanceGroupInfo : GameMsgBase
{
    public DanceGroupInfo m_GroupInfo = new DanceGroupInfo();
    public List<DanceGroupMember> m_DanceGroupMemberList = new List<DanceGroupMember>();
    public List<ApplyMemberInfo> m_ApplyMemberList = new List<ApplyMemberInfo>();

    public GameMsg_S2C_SendDanceGroupInfo() : base((UInt16)GameMsgCode.SendDanceGroupInfo)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SendDanceGroupInfo();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        // The header is decoded into the existing m_GroupInfo object rather than into a new one.
        m_GroupInfo.doDecode(DataIn);
        m_DanceGroupMemberList.Clear();
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            DanceGroupMember item = new DanceGroupMember();
            item.doDecode(DataIn);
            m_DanceGroupMemberList.Add(item);
        }
        m_ApplyMemberList.Clear();
        // Applicants follow immediately after the last member entry.
        nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            ApplyMemberInfo item = new ApplyMemberInfo();
            item.doDecode(DataIn);
            m_ApplyMemberList.Add(item);
        }
        return true;
    }
}

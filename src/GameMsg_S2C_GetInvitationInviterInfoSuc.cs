/*
 * Decodes the inviter's invitation summary. The fields arrive in this order: the code string, the
 * invitee count, a count-prefixed byte list m_RewardGot, then two reward tables. doDecode reads
 * the scalar fields and the byte list itself, then hands each table to DecodeRewards.
 * DecodeRewards reads a 16-bit count followed by that many RecruitRewardInfo records.
 */
using System;
using System.Collections.Generic;

public class GameMsg_S2C_GetInvitationInviterInfoSuc : GameMsgBase
{
    public string m_strInvitationCode = string.Empty;
    public uint m_nInviteeCount = 0;
    public List<byte> m_RewardGot = new List<byte>();
    public List<RecruitRewardInfo> m_AccumulateRewards = new List<RecruitRewardInfo>();
    public List<RecruitRewardInfo> m_CycleRewards = new List<RecruitRewardInfo>();

    public GameMsg_S2C_GetInvitationInviterInfoSuc() : base((UInt16)GameMsgCode.ResGetInvitationInviterInfoSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetInvitationInviterInfoSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_strInvitationCode = DataIn.GetPerfixString();
        m_nInviteeCount = DataIn.GetUInt();
        // m_RewardGot is cleared and refilled in place. The two reward lists instead receive new
        // List objects from DecodeRewards, so any reference to an old list keeps its old contents.
        m_RewardGot.Clear();
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            m_RewardGot.Add(DataIn.GetByte());
        }
        // The accumulate table comes before the cycle table; swapping these two calls would store
        // each table in the other's field.
        m_AccumulateRewards = DecodeRewards(DataIn);
        m_CycleRewards = DecodeRewards(DataIn);
        return true;
    }

    private static List<RecruitRewardInfo> DecodeRewards(NetReadBuffer DataIn)
    {
        List<RecruitRewardInfo> rewards = new List<RecruitRewardInfo>();
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            RecruitRewardInfo info = new RecruitRewardInfo();
            info.doDecode(DataIn);
            rewards.Add(info);
        }
        return rewards;
    }
}

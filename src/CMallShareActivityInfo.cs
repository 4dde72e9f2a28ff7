/*
 * Decodes the mall share activity and tells whether a cloth position earns a shared-photo reward.
 * After the base part, the flags, the CMallShareActivity block and the reward positions are read
 * only when the type is AT_MALLSHARE; for any other type, no further bytes are consumed.
 */
using System;
using System.Collections.Generic;

public class CMallShareActivityInfo : CActivityShareInfo
{
    public CMallShareActivity m_MallShareInfo = new CMallShareActivity();

    /// <summary>
    /// The cloth positions (ItemCloth_Type numbers) whose cloth a shared photo is rewarded for.
    /// </summary>
    public List<int> m_RewardParts = new List<int>();

    public override void doDecode(NetReadBuffer DataIn)
    {
        base.doDecode(DataIn);
        if (CheckSelfActivityType())
        {
            m_IsOpenShare = DataIn.GetBool();
            m_IsShowInActCenter = DataIn.GetBool();
            m_IsAlreadyGet = DataIn.GetBool();
            m_MallShareInfo.doDecode(DataIn);
            // Cleared first so decoding again replaces the positions instead of adding to them.
            m_RewardParts.Clear();
            UInt16 nSize = DataIn.GetUShort();
            for (int i = 0; i < nSize; i++)
            {
                m_RewardParts.Add(DataIn.GetByte());
            }
        }
    }

    public bool IsRewardPart(int clothPos)
    {
        return m_RewardParts.Contains(clothPos);
    }

    public override bool CheckSelfActivityType()
    {
        return m_ActivityType == (int)EActivityType.AT_MALLSHARE;
    }
}

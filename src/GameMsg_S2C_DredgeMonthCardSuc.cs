/*
 * Confirms a DredgeMonthCard request. doDecode reads the remaining days as a ushort, then a ushort
 * count and that many RewardItemElem rewards.
 */
using System;
using System.Collections.Generic;

public class GameMsg_S2C_DredgeMonthCardSuc : GameMsgBase
{
    public ushort m_nRemainDays = 0;
    public List<RewardItemElem> m_listRewards = new List<RewardItemElem>();

    public GameMsg_S2C_DredgeMonthCardSuc() : base((UInt16)GameMsgCode.ResDredgeMonthCardSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_DredgeMonthCardSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_nRemainDays = DataIn.GetUShort();
        // The list is cleared before filling, so rewards from an earlier decode of this instance
        // never remain. A count of 0 leaves it empty.
        m_listRewards.Clear();
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            RewardItemElem item = new RewardItemElem();
            item.doDecode(DataIn);
            m_listRewards.Add(item);
        }
        return true;
    }
}

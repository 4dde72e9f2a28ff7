/*
 * Decodes VIP reward details as a count-prefixed list of RewardItemElem, each reading itself from
 * the buffer.
 */
using System;
using System.Collections.Generic;

public class GameMsg_S2C_GetUCVIPRewardDetailSuc : GameMsgBase
{
    public List<RewardItemElem> m_Rewards = new List<RewardItemElem>();

    public GameMsg_S2C_GetUCVIPRewardDetailSuc() : base((UInt16)GameMsgCode.ResReqUCVIPRewardDetailSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetUCVIPRewardDetailSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        // The list is cleared first so a reused instance reflects only this message. The 16-bit
        // count limits it to 65535 items.
        m_Rewards.Clear();
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            RewardItemElem item = new RewardItemElem();
            item.doDecode(DataIn);
            m_Rewards.Add(item);
        }
        return true;
    }
}

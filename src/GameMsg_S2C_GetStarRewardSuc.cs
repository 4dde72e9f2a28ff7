/*
 * Decodes a star reward claim: the reward index byte, a money int, then a count-prefixed
 * RewardItemElem list.
 */
using System;
using System.Collections.Generic;

public class GameMsg_S2C_GetStarRewardSuc : GameMsgBase
{
    public byte m_RewardIndex = 0;
    public int m_Money = 0;
    public List<RewardItemElem> m_RewardList = new List<RewardItemElem>();

    public GameMsg_S2C_GetStarRewardSuc() : base((UInt16)GameMsgCode.ResGetStarRewardSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetStarRewardSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        // The index and money are read first; the item list follows its 16-bit count. Items are
        // cleared before refilling, so only this message's rewards remain.
        m_RewardIndex = DataIn.GetByte();
        m_Money = DataIn.GetInt();
        m_RewardList.Clear();
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            RewardItemElem item = new RewardItemElem();
            item.doDecode(DataIn);
            m_RewardList.Add(item);
        }
        return true;
    }
}

/*
 * Decodes the VIP extra reward reply: an error byte followed by a ushort-counted list of
 * RewardItemElem entries.
 */
using System;
using System.Collections.Generic;

public class GameMsg_S2C_RequestVipExtraRewardRes : GameMsgBase
{
    public byte m_nErrorType = 0;
    public List<RewardItemElem> m_Rewards = new List<RewardItemElem>();

    public GameMsg_S2C_RequestVipExtraRewardRes() : base((UInt16)GameMsgCode.S2CRequestVipExtraRewardRes)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RequestVipExtraRewardRes();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_nErrorType = DataIn.GetByte();
        // The list is always read after the error byte, even when the error is nonzero; a count of
        // zero leaves it empty.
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

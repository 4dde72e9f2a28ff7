/*
 * Decodes a room reward: a signed int money amount followed by a ushort-counted list of
 * RewardItemElem entries.
 */
using System;
using System.Collections.Generic;

public class GameMsg_S2C_RoomReward : GameMsgBase
{
    public int m_nMoney = 0;
    public List<RewardItemElem> m_listRewards = new List<RewardItemElem>();

    public GameMsg_S2C_RoomReward() : base((UInt16)GameMsgCode.RoomReward_S2C)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RoomReward();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_nMoney = DataIn.GetInt();
        // The list is cleared before it is refilled, so rewards from an earlier decode of the same
        // instance never linger.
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

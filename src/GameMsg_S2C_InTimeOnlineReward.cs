/*
 * Decodes a timed online reward: hour and minute bytes, a money int, then a count-prefixed
 * RewardItemElem list.
 */
using System;
using System.Collections.Generic;

public class GameMsg_S2C_InTimeOnlineReward : GameMsgBase
{
    public byte m_nRewardHour = 0;
    public byte m_nRewardMinute = 0;
    public int m_nRewardMoney = 0;
    public List<RewardItemElem> m_RewardItemList = new List<RewardItemElem>();

    public GameMsg_S2C_InTimeOnlineReward() : base((UInt16)GameMsgCode.InTimeOnlineReward)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_InTimeOnlineReward();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        // Hour, minute and money are read before the item count and are stored as sent. Items are
        // cleared and refilled, so a reused instance holds only the latest reward list.
        m_nRewardHour = DataIn.GetByte();
        m_nRewardMinute = DataIn.GetByte();
        m_nRewardMoney = DataIn.GetInt();
        m_RewardItemList.Clear();
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            RewardItemElem item = new RewardItemElem();
            item.doDecode(DataIn);
            m_RewardItemList.Add(item);
        }
        return true;
    }
}

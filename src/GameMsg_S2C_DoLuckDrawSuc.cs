/*
 * Carries a luck draw's rewards and the free chances left. The payload is a ushort count of
 * RewardItem records, each decoded by RewardItem, then a ushort m_FreeChance.
 */
using System;
using System.Collections.Generic;

public class GameMsg_S2C_DoLuckDrawSuc : GameMsgBase
{
    public List<RewardItem> m_listRewardItems = new List<RewardItem>();
    public ushort m_FreeChance = 0;

    public GameMsg_S2C_DoLuckDrawSuc() : base((UInt16)GameMsgCode.S2CDoLuckDrawSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_DoLuckDrawSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_listRewardItems.Clear();
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            RewardItem item = new RewardItem();
            item.doDecode(DataIn);
            m_listRewardItems.Add(item);
        }
        // This is read only after the whole reward list, so its position depends on every
        // RewardItem consuming exactly its own bytes.
        m_FreeChance = DataIn.GetUShort();
        return true;
    }
}

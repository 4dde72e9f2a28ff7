/*
 * Decodes a level-up reward reply: a VIP level, then a counted list of reward items.
 */
using System;
using System.Collections.Generic;

public class GameMSG_S2C_LevelUpReward : GameMsgBase
{
    public ushort m_nVIPLevel = 0;
    public List<RewardItemElem> m_Rewards = new List<RewardItemElem>();

    public GameMSG_S2C_LevelUpReward() : base((UInt16)GameMsgCode.LevelUpReward)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMSG_S2C_LevelUpReward();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_nVIPLevel = DataIn.GetUShort();
        // Cleared first so a reused instance holds only this message's rewards; the ushort count
        // then says how many RewardItemElem entries follow.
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

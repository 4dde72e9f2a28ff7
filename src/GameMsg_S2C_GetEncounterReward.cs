/*
 * Decodes encounter rewards as a counted list of reward items.
 */
using System;
using System.Collections.Generic;

public class GameMsg_S2C_GetEncounterReward : GameMsgBase
{
    public List<RewardItemElem> m_RewardList = new List<RewardItemElem>();

    public GameMsg_S2C_GetEncounterReward() : base((UInt16)GameMsgCode.ResGetEncounterReward)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetEncounterReward();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        // The list is cleared before refill. The 16-bit count caps it at 65535 items, and a count
        // of zero leaves it empty.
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

/*
 * Decodes the notice that a first payment finished: two int amounts, money then Mcoin, followed by
 * a counted list of reward items.
 */
using System;
using System.Collections.Generic;

public class GameMsg_S2C_FinishedFirstPayment : GameMsgBase
{
    public int m_Money = 0;
    public int m_Mcoin = 0;
    public List<RewardItemElem> m_listRewards = new List<RewardItemElem>();

    public GameMsg_S2C_FinishedFirstPayment() : base((UInt16)GameMsgCode.FinishedFirstPayment)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_FinishedFirstPayment();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_Money = DataIn.GetInt();
        m_Mcoin = DataIn.GetInt();
        // The list is cleared before refill so rewards never accumulate across decodes of the same
        // instance.
        m_listRewards.Clear();
        // The count is 16 bits. Each iteration creates a fresh element, so list entries never
        // share an object.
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

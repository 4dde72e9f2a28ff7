/*
 * Decodes the rub lantern success reply: remaining star dust and money as ints, then a
 * ushort-counted RewardItemElem list.
 */
using System;
using System.Collections.Generic;

public class GameMsg_S2C_RubLanternSuc : GameMsgBase
{
    public int m_StarDustRemain = 0;
    public int m_Money = 0;
    public List<RewardItemElem> m_RewardList = new List<RewardItemElem>();

    public GameMsg_S2C_RubLanternSuc() : base((UInt16)GameMsgCode.ResRubLanternSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RubLanternSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_StarDustRemain = DataIn.GetInt();
        m_Money = DataIn.GetInt();
        // Both ints must be consumed before the count, because the list starts right after them in
        // the buffer.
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

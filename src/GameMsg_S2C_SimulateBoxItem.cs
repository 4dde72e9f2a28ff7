/*
 * Decodes a simulated box result as two separately counted lists: RewardItemElem entries first,
 * then ushort values in m_ItemCount.
 */
using System;
using System.Collections.Generic;

public class GameMsg_S2C_SimulateBoxItem : GameMsgBase
{
    public List<RewardItemElem> m_ItemList = new List<RewardItemElem>();
    public List<ushort> m_ItemCount = new List<ushort>();

    public GameMsg_S2C_SimulateBoxItem() : base((UInt16)GameMsgCode.SimulateBoxItem)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SimulateBoxItem();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_ItemList.Clear();
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            RewardItemElem item = new RewardItemElem();
            item.doDecode(DataIn);
            m_ItemList.Add(item);
        }
        m_ItemCount.Clear();
        // The second count is read independently of the first, so nothing here makes the two lists
        // equal in length; for example, counts of 3 and 2 give three items and two values.
        nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            m_ItemCount.Add(DataIn.GetUShort());
        }
        return true;
    }
}

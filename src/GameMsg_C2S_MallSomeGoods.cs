/*
 * Requests several mall goods by type id: doEncode writes a ushort count, then each id as a
 * ushort.
 */
using System;
using System.Collections.Generic;

public class GameMsg_C2S_MallSomeGoods : GameMsgBase
{
    public List<ushort> m_listGoods = new List<ushort>();

    public GameMsg_C2S_MallSomeGoods() : base((UInt16)GameMsgCode.MallSomeGoodsC2S)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_C2S_MallSomeGoods();
    }

    public override bool doEncode(NetWriteBuffer DataOut)
    {
        // Ids keep their list order and duplicates are written as given; nothing is filtered here.
        DataOut.AddUShort((UInt16)m_listGoods.Count);
        for (int i = 0; i < m_listGoods.Count; i++)
        {
            DataOut.AddUShort(m_listGoods[i]);
        }
        return true;
    }
}

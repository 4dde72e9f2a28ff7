/*
 * Allowed currencies: doDecode reads a ushort count, then that many ints into m_ListCurrency in
 * received order.
 */
using System;
using System.Collections.Generic;

public class GameMsg_S2C_AllowCurrencyList : GameMsgBase
{
    public List<int> m_ListCurrency = new List<int>();

    public GameMsg_S2C_AllowCurrencyList() : base((UInt16)GameMsgCode.AllowCurrencyList)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_AllowCurrencyList();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        // Clearing first means a reused instance holds only this message's currencies; a zero
        // count yields an empty list.
        m_ListCurrency.Clear();
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            m_ListCurrency.Add(DataIn.GetInt());
        }
        return true;
    }
}

/*
 * Decodes a ushort-counted list of ItemRewardInfo entries into m_ExchangeList, and each entry
 * decodes itself from the same buffer in turn.
 */
using System;
using System.Collections.Generic;

public class GameMsg_S2C_SyncLuckExchangeRes : GameMsgBase
{
    public List<ItemRewardInfo> m_ExchangeList = new List<ItemRewardInfo>();

    public GameMsg_S2C_SyncLuckExchangeRes() : base((UInt16)GameMsgCode.s2CSyncLuckExchangeRes)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SyncLuckExchangeRes();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        // The list is cleared before reading, so decoding again replaces it rather than extending
        // it; a count of zero leaves it empty.
        m_ExchangeList.Clear();
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            ItemRewardInfo item = new ItemRewardInfo();
            item.doDecode(DataIn);
            m_ExchangeList.Add(item);
        }
        return true;
    }
}

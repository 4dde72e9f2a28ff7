/*
 * Decodes wedding records as a 16-bit count followed by that many WeddingStatusItemInfo entries,
 * each decoding itself.
 */
using System;
using System.Collections.Generic;

public class GameMsg_S2C_GetWeddingRecordListResult : GameMsgBase
{
    public List<WeddingStatusItemInfo> m_WeddingInfoList = new List<WeddingStatusItemInfo>();

    public GameMsg_S2C_GetWeddingRecordListResult() : base((UInt16)GameMsgCode.ResGetWeddingRecordListResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetWeddingRecordListResult();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        // The list is cleared so a reused instance keeps only this decode's records. A zero count
        // gives an empty list.
        m_WeddingInfoList.Clear();
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            WeddingStatusItemInfo item = new WeddingStatusItemInfo();
            item.doDecode(DataIn);
            m_WeddingInfoList.Add(item);
        }
        return true;
    }
}

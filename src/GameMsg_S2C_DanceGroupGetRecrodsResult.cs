/*
 * Returns a list of dance group records: a ushort count, followed by that many records, each
 * decoded by DanceGroupRecordInfo.
 */
using System;
using System.Collections.Generic;

public class GameMsg_S2C_DanceGroupGetRecrodsResult : GameMsgBase
{
    public List<DanceGroupRecordInfo> m_RecordList = new List<DanceGroupRecordInfo>();

    public GameMsg_S2C_DanceGroupGetRecrodsResult() : base((UInt16)GameMsgCode.DanceGroupGetRecrodsResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_DanceGroupGetRecrodsResult();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        // The list is cleared first, so a reused instance holds only this packet's records. A
        // count of 0 leaves it empty.
        m_RecordList.Clear();
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            DanceGroupRecordInfo item = new DanceGroupRecordInfo();
            item.doDecode(DataIn);
            m_RecordList.Add(item);
        }
        return true;
    }
}

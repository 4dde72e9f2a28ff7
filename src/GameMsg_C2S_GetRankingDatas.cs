/*
 * Paged ranking request: doEncode writes the type, the page and the page size in that fixed order,
 * as a byte, a ushort and a byte.
 */
using System;

public class GameMsg_C2S_GetRankingDatas : GameMsgBase
{
    public byte m_nTypeId = 0;
    public ushort m_nPage = 0;
    public byte m_nPageSize = 0;

    public GameMsg_C2S_GetRankingDatas() : base((UInt16)GameMsgType.MSG_C2S_GetRankingDatas)
    {
    }

    public override bool doEncode(NetWriteBuffer DataOut)
    {
        DataOut.AddByte(m_nTypeId);
        DataOut.AddUShort(m_nPage);
        DataOut.AddByte(m_nPageSize);
        return true;
    }
}

/*
 * Client blessing rank request for one page, written as a single ushort page index.
 */
using System;

public class GameMsg_C2S_GetBlessingRankList : GameMsgBase
{
    public ushort m_pageIndex = 0;

    public GameMsg_C2S_GetBlessingRankList() : base((UInt16)GameMsgType.MSG_C2S_GetBlessingRankList)
    {
    }

    public override bool doEncode(NetWriteBuffer DataOut)
    {
        DataOut.AddUShort(m_pageIndex);
        return true;
    }
}

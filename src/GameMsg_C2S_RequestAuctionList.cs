/*
 * Auction list query: doEncode writes the search flag, the keyword, the page and the per-page
 * count in that order. The keyword is written even when m_IsSearch is false, so by default an
 * empty string is still sent.
 */
using System;

public class GameMsg_C2S_RequestAuctionList : GameMsgBase
{
    public bool m_IsSearch = false;
    public string m_SearchKeyword = string.Empty;
    public ushort m_RequestPage = 0;
    public ushort m_PerPageCount = 0;

    public GameMsg_C2S_RequestAuctionList() : base((UInt16)GameMsgType.MSG_C2S_RequestAuctionList)
    {
    }

    public override bool doEncode(NetWriteBuffer DataOut)
    {
        DataOut.AddBool(m_IsSearch);
        DataOut.AddPerfixString(m_SearchKeyword);
        DataOut.AddUShort(m_RequestPage);
        DataOut.AddUShort(m_PerPageCount);
        return true;
    }
}

/*
 * Decodes one page of the blessing rank list: the page index, the total count, then the entries of
 * this page.
 */
using System;
using System.Collections.Generic;
using GameMessage_Define;

public class GameMsg_S2C_GetBlessingRankListResult : GameMsgBase
{
    public ushort m_pageIndex = 0;
    public ushort m_nTotalCount = 0;
    public List<BlessingRankItemInfo> m_RankInfoList = new List<BlessingRankItemInfo>();

    public GameMsg_S2C_GetBlessingRankListResult() : base((UInt16)GameMsgCode.ResGetBlessingRankListResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetBlessingRankListResult();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_pageIndex = DataIn.GetUShort();
        // The total is its own field, and nothing here ties it to the entry count read next.
        m_nTotalCount = DataIn.GetUShort();
        m_RankInfoList.Clear();
        // This is the page's 16-bit entry count. BlessingRankItemInfo decodes each entry in turn
        // after the list is cleared.
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            BlessingRankItemInfo item = new BlessingRankItemInfo();
            item.doDecode(DataIn);
            m_RankInfoList.Add(item);
        }
        return true;
    }
}

/*
 * Decodes one page of auction listings. doDecode reads the auction state byte, a uint cooldown, a
 * search flag and keyword, the current page and a total count, then a UInt16-counted list of
 * GroupBuyingItem entries. Each entry decodes itself from the shared buffer, so the header fields
 * must be read in exactly this order.
 */
using System;
using System.Collections.Generic;

public class GameMsg_S2C_RequestAuctionListRes : GameMsgBase
{
    public byte m_AuctionState = 0;
    public uint m_AuctionCD = 0;
    public bool m_IsSearch = false;
    public string m_SearchKeyword = string.Empty;
    public ushort m_CurPage = 0;
    public ushort m_TotalCount = 0;
    public List<GroupBuyingItem> m_AuctionList = new List<GroupBuyingItem>();

    public GameMsg_S2C_RequestAuctionListRes() : base((UInt16)GameMsgCode.ResAuctionList)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RequestAuctionListRes();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_AuctionState = DataIn.GetByte();
        m_AuctionCD = DataIn.GetUInt();
        m_IsSearch = DataIn.GetBool();
        m_SearchKeyword = DataIn.GetPerfixString();
        m_CurPage = DataIn.GetUShort();
        // m_TotalCount is a field of its own and is not the length of the list below, which has
        // its own UInt16 count.
        m_TotalCount = DataIn.GetUShort();
        // Emptied first so that a page decoded into a reused instance does not append to the
        // previous one.
        m_AuctionList.Clear();
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            GroupBuyingItem item = new GroupBuyingItem();
            item.doDecode(DataIn);
            m_AuctionList.Add(item);
        }
        return true;
    }
}

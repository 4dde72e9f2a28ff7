/*
 * Decodes one page of group-buying listings with the same layout as the auction list. doDecode
 * reads a state byte, a uint cooldown, a search flag and keyword, the current page and a total
 * count, then a UInt16-counted list of GroupBuyingItem entries. Each entry decodes itself from the
 * shared buffer, so the header order must match the sender's exactly.
 */
using System;
using System.Collections.Generic;

public class GameMsg_S2C_RequestGroupBuyingListRes : GameMsgBase
{
    public byte m_GroupBuyingState = 0;
    public uint m_GroupBuyingCD = 0;
    public bool m_IsSearch = false;
    public string m_SearchKeyword = string.Empty;
    public ushort m_CurPage = 0;
    public ushort m_TotalCount = 0;
    public List<GroupBuyingItem> m_GroupBuyingList = new List<GroupBuyingItem>();

    public GameMsg_S2C_RequestGroupBuyingListRes() : base((UInt16)GameMsgCode.ResGroupBuyingList)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RequestGroupBuyingListRes();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_GroupBuyingState = DataIn.GetByte();
        m_GroupBuyingCD = DataIn.GetUInt();
        m_IsSearch = DataIn.GetBool();
        m_SearchKeyword = DataIn.GetPerfixString();
        m_CurPage = DataIn.GetUShort();
        // m_TotalCount is a field of its own and is not the length of the list below, which has
        // its own UInt16 count.
        m_TotalCount = DataIn.GetUShort();
        // Cleared first so that a page decoded into a reused instance does not keep items from the
        // previous page.
        m_GroupBuyingList.Clear();
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            GroupBuyingItem item = new GroupBuyingItem();
            item.doDecode(DataIn);
            m_GroupBuyingList.Add(item);
        }
        return true;
    }
}

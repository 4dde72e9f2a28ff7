/*
 * Decodes a page of the limited-edition listing. The header carries a state byte, a uint CD value,
 * a search flag with its keyword, the current page and the total count. A ushort-counted list of
 * GroupBuyingItem entries follows, and each entry decodes itself.
 */
using System;
using System.Collections.Generic;

public class GameMsg_S2C_RequestLimitedEditionListRes : GameMsgBase
{
    public byte m_LimitedEditionState = 0;
    public uint m_LimitedEditionCD = 0;
    public bool m_IsSearch = false;
    public string m_SearchKeyword = string.Empty;
    public ushort m_CurPage = 0;
    public ushort m_TotalCount = 0;
    public List<GroupBuyingItem> m_LimitedEditionList = new List<GroupBuyingItem>();

    public GameMsg_S2C_RequestLimitedEditionListRes() : base((UInt16)GameMsgCode.ResLimitedEditionList)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RequestLimitedEditionListRes();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_LimitedEditionState = DataIn.GetByte();
        m_LimitedEditionCD = DataIn.GetUInt();
        m_IsSearch = DataIn.GetBool();
        // The keyword is read whether or not m_IsSearch is set, so the wire always carries it.
        m_SearchKeyword = DataIn.GetPerfixString();
        m_CurPage = DataIn.GetUShort();
        m_TotalCount = DataIn.GetUShort();
        m_LimitedEditionList.Clear();
        // The count is a ushort, so one message holds at most 65535 items; a fresh item is built
        // for each entry.
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            GroupBuyingItem item = new GroupBuyingItem();
            item.doDecode(DataIn);
            m_LimitedEditionList.Add(item);
        }
        return true;
    }
}

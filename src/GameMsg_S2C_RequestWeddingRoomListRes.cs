/*
 * Decodes the wedding room list as one ushort-counted sequence of WeddingRoomBriefInfo, with each
 * entry decoding itself from the shared buffer in turn.
 */
using System;
using System.Collections.Generic;

public class GameMsg_S2C_RequestWeddingRoomListRes : GameMsgBase
{
    public List<WeddingRoomBriefInfo> m_RoomList = new List<WeddingRoomBriefInfo>();

    public GameMsg_S2C_RequestWeddingRoomListRes() : base((UInt16)GameMsgCode.ResWeddingRoomList)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RequestWeddingRoomListRes();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        // The list is cleared first so it mirrors only the latest reply; the ushort count caps it
        // at 65535 rooms.
        m_RoomList.Clear();
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            WeddingRoomBriefInfo item = new WeddingRoomBriefInfo();
            item.doDecode(DataIn);
            m_RoomList.Add(item);
        }
        return true;
    }
}

/*
 * Decodes a byte dance mode followed by a ushort-counted list of RoleRoomTeamInfo entries, each
 * reading its own fields from DataIn in sequence.
 */
using System;
using System.Collections.Generic;

public class GameMsg_S2C_UpdateWholeRoomTeamInfo : GameMsgBase
{
    public byte m_RoomDanceMode = 0;
    public List<RoleRoomTeamInfo> m_ListRoleRoomTeamInfo = new List<RoleRoomTeamInfo>();

    public GameMsg_S2C_UpdateWholeRoomTeamInfo() : base((UInt16)GameMsgCode.UpdateWholeRoomTeamInfo)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_UpdateWholeRoomTeamInfo();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_RoomDanceMode = DataIn.GetByte();
        // The list is cleared after the mode byte and before the count is read, so a reused
        // instance holds only this message's entries; a count of zero leaves the list empty.
        m_ListRoleRoomTeamInfo.Clear();
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            RoleRoomTeamInfo item = new RoleRoomTeamInfo();
            item.doDecode(DataIn);
            m_ListRoleRoomTeamInfo.Add(item);
        }
        return true;
    }
}

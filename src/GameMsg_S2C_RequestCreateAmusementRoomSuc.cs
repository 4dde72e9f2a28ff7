/*
 * Decodes a newly created amusement room. doDecode reads the uint room ID, a room type byte, the
 * room name and password strings, and the uint host ID, then a UInt16-counted list of PlayerInfo
 * entries. Each entry decodes itself from the same buffer, so the fields before the list must stay
 * in this order.
 */
using System;
using System.Collections.Generic;

public class GameMsg_S2C_RequestCreateAmusementRoomSuc : GameMsgBase
{
    public uint m_nRoomID = 0;
    public byte m_nRoomType = 0;
    public string m_strRoomName = string.Empty;
    public string m_strRoomPwd = string.Empty;
    public uint m_nHostID = 0;
    public List<PlayerInfo> m_PlayerList = new List<PlayerInfo>();

    public GameMsg_S2C_RequestCreateAmusementRoomSuc() : base((UInt16)GameMsgCode.ResCreateAmusementRoomSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RequestCreateAmusementRoomSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_nRoomID = DataIn.GetUInt();
        m_nRoomType = DataIn.GetByte();
        m_strRoomName = DataIn.GetPerfixString();
        m_strRoomPwd = DataIn.GetPerfixString();
        m_nHostID = DataIn.GetUInt();
        // Emptied before filling so that a reused instance lists only this room's players.
        m_PlayerList.Clear();
        // A count of 0 gives an empty player list; otherwise exactly nSize PlayerInfo records are
        // read.
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            PlayerInfo item = new PlayerInfo();
            item.doDecode(DataIn);
            m_PlayerList.Add(item);
        }
        return true;
    }
}

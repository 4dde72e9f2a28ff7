/*
 * Describes a live room, decoded from the network buffer. The fixed fields come first (id, name,
 * type, status, scene, music, mode, level). Then comes a UInt16 count of players, and each player
 * is decoded by its own RoomPlayerInfo.
 */
using System;
using System.Collections.Generic;

public class LiveRoomInfo
{
    public uint m_nRoomID = 0;
    public string m_strRoomName = string.Empty;
    public byte m_nRoomType = 0;
    public byte m_nStatus = 0;
    public byte m_nScene = 0;
    public ushort m_nMusic = 0;
    public byte m_nMode = 0;
    public byte m_nLevel = 0;
    public List<RoomPlayerInfo> m_lstPlayer = new List<RoomPlayerInfo>();

    public void doDecode(NetReadBuffer DataIn)
    {
        m_nRoomID = DataIn.GetUInt();
        m_strRoomName = DataIn.GetPerfixString();
        m_nRoomType = DataIn.GetByte();
        m_nStatus = DataIn.GetByte();
        m_nScene = DataIn.GetByte();
        m_nMusic = DataIn.GetUShort();
        m_nMode = DataIn.GetByte();
        m_nLevel = DataIn.GetByte();
        // The list is cleared before refilling, so decoding into the same object again replaces
        // the players instead of appending to them. A count of 0 leaves the list empty.
        m_lstPlayer.Clear();
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            RoomPlayerInfo item = new RoomPlayerInfo();
            item.doDecode(DataIn);
            m_lstPlayer.Add(item);
        }
    }
}

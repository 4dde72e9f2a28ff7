/*
 * Holds one room's settings, seat states and players as read from a server message. doDecode reads
 * every field in a fixed order, so that order must match the sender's byte layout exactly. Each of
 * the three lists arrives as a u16 count followed by that many entries, and each player entry is
 * decoded by RoomPlayerInfo.doDecode from the same buffer position.
 */
using System;
using System.Collections.Generic;

public class RoomInfo
{
    public uint m_nRoomID = 0;
    public string m_strRoomName = string.Empty;
    public bool m_bHasPwd = false;
    public string m_strRoomPwd = string.Empty;
    public byte m_nRoomType = 0;
    public byte m_nRoomColor = 0;
    public byte m_nDanceMode = 0;
    public byte m_nScene = 0;
    public ushort m_nMusic = 0;
    public byte m_nMode = 0;
    public byte m_nLevel = 0;
    /// <summary>
    /// One byte per dancer position; the count comes from the message, so the length can differ
    /// from room to room.
    /// </summary>
    public List<byte> m_lstDancerPosState = new List<byte>();
    public List<byte> m_lstAudiencePosState = new List<byte>();
    public List<RoomPlayerInfo> m_lstPlayer = new List<RoomPlayerInfo>();

    public void doDecode(NetReadBuffer DataIn)
    {
        m_nRoomID = DataIn.GetUInt();
        m_strRoomName = DataIn.GetPerfixString();
        m_bHasPwd = DataIn.GetBool();
        m_strRoomPwd = DataIn.GetPerfixString();
        m_nRoomType = DataIn.GetByte();
        m_nRoomColor = DataIn.GetByte();
        m_nDanceMode = DataIn.GetByte();
        m_nScene = DataIn.GetByte();
        m_nMusic = DataIn.GetUShort();
        m_nMode = DataIn.GetByte();
        m_nLevel = DataIn.GetByte();
        // Clearing first lets the same object be decoded again without keeping entries from an
        // earlier message.
        m_lstDancerPosState.Clear();
        // nSize is reused for all three counts. A count of 0 leaves that list empty, and the next
        // read starts right after the count.
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            m_lstDancerPosState.Add(DataIn.GetByte());
        }
        m_lstAudiencePosState.Clear();
        nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            m_lstAudiencePosState.Add(DataIn.GetByte());
        }
        m_lstPlayer.Clear();
        nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            RoomPlayerInfo item = new RoomPlayerInfo();
            item.doDecode(DataIn);
            m_lstPlayer.Add(item);
        }
    }
}

/*
 * Holds a wedding room's full details, decoded from a network buffer. The fixed fields come first,
 * in declaration order. Then comes a 16-bit count followed by that many player records, each read
 * from the same buffer by WeddingPlayerInfo.doDecode.
 */
using System;
using System.Collections.Generic;

public class WeddingRoomInfo
{
    public uint m_nRoomID = 0;
    public string m_strRoomName = string.Empty;
    public string m_strPassword = string.Empty;
    public byte m_nWeddingType = 0;
    public uint m_nGroomID = 0;
    public uint m_nBrideID = 0;
    public uint m_nBlessValue = 0;
    /// <summary>
    /// Seconds until the wedding starts.
    /// </summary>
    public uint m_nTimeRemain = 0;
    public List<WeddingPlayerInfo> m_PlayerList = new List<WeddingPlayerInfo>();

    public void doDecode(NetReadBuffer DataIn)
    {
        m_nRoomID = DataIn.GetUInt();
        m_strRoomName = DataIn.GetPerfixString();
        m_strPassword = DataIn.GetPerfixString();
        m_nWeddingType = DataIn.GetByte();
        m_nGroomID = DataIn.GetUInt();
        m_nBrideID = DataIn.GetUInt();
        m_nBlessValue = DataIn.GetUInt();
        m_nTimeRemain = DataIn.GetUInt();
        // Cleared first so that decoding into a reused instance replaces the players instead of
        // appending to them; a count of 0 leaves the list empty.
        m_PlayerList.Clear();
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            WeddingPlayerInfo item = new WeddingPlayerInfo();
            item.doDecode(DataIn);
            m_PlayerList.Add(item);
        }
    }
}

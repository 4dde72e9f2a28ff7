/*
 * Decodes two small records from a network read buffer: a player's role ID, name, level, sex,
 * constellation and VIP level, and a search entry's index and description. Each doDecode reads its
 * fields in a fixed order.
 */
using UnityEngine;

public class PlayerInfo
{
    public uint m_nRoleID = 0;
    public string m_strName;
    public ushort m_nLevel = 0;
    public byte m_nSex = 0;
    public byte m_nConstellation = 0;
    public ushort m_nVIPLevel = 0;
    
    public void doDecode( NetReadBuffer DataIn )
    {
        m_nRoleID = DataIn.GetUInt();
        // The name has variable length, so the level and later fields are located only by reading
        // it first.
        m_strName = DataIn.GetPerfixString();
        m_nLevel = DataIn.GetUShort();
        m_nSex = DataIn.GetByte();
        m_nConstellation = DataIn.GetByte();
        m_nVIPLevel = DataIn.GetUShort();
    }
}

public class SearchItemInfo
{
    public byte m_nIndex = 0;
    public string m_strDesc = string.Empty;

    public void doDecode( NetReadBuffer DataIn )
    {
        m_nIndex = DataIn.GetByte();
        m_strDesc = DataIn.GetPerfixString();
    }
}

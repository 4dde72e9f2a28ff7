/*
 * Decodes a dance group's details from the network buffer into reusable fields. The reads must
 * follow the server's exact order: id, name, level, three max resources, announcement, profile,
 * badge, effect, the unlocked effect list, then the two time values.
 */
using System;
using System.Collections.Generic;

public class DanceGroupInfo
{
    public uint m_nGroupID = 0;
    public string m_strGroupName = string.Empty;
    public byte m_nLevel = 0;
    public uint m_nMaxResA = 0;
    public uint m_nMaxResB = 0;
    public uint m_nMaxResC = 0;
    public string m_strAnnouncement = string.Empty;
    public string m_strProfile = string.Empty;
    public ushort m_nBadge = 0;
    public ushort m_nEffect = 0;
    public List<ushort> m_UnlockEffectList = new List<ushort>();
    public float m_nLastDismissTime = 0;
    public float m_nLastCancelDismissTime = 0;

    public void doDecode(NetReadBuffer DataIn)
    {
        m_nGroupID = DataIn.GetUInt();
        m_strGroupName = DataIn.GetPerfixString();
        m_nLevel = DataIn.GetByte();
        m_nMaxResA = DataIn.GetUInt();
        m_nMaxResB = DataIn.GetUInt();
        m_nMaxResC = DataIn.GetUInt();
        m_strAnnouncement = DataIn.GetPerfixString();
        m_strProfile = DataIn.GetPerfixString();
        m_nBadge = DataIn.GetUShort();
        m_nEffect = DataIn.GetUShort();
        // Cleared before reading so a second decode on the same object does not keep old effects.
        m_UnlockEffectList.Clear();
        // The count is an unsigned short, so at most 65535 effect ids follow.
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            m_UnlockEffectList.Add(DataIn.GetUShort());
        }
        // Whole seconds on the wire; kept as float because MainLogic adds frame time to them.
        m_nLastDismissTime = DataIn.GetUInt();
        m_nLastCancelDismissTime = DataIn.GetUInt();
    }
}

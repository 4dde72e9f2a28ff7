using System;
using System.Collections.Generic;

/// <summary>
/// A saved outfit: its name and the item types it puts on.
/// </summary>
public class ClothGroupInfo
{
    public byte m_GroupId = 0;
    public string m_GroupName = string.Empty;
    public List<ushort> m_ListItemType = new List<ushort>();

    public void doDecode(NetReadBuffer DataIn)
    {
        m_GroupId = DataIn.GetByte();
        m_GroupName = DataIn.GetPerfixString();
        m_ListItemType.Clear();
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            m_ListItemType.Add(DataIn.GetUShort());
        }
    }
}

/*
 * Decodes a map of player settings: a ushort count, then that many byte keys, each followed by an
 * int value.
 */
using System;
using System.Collections.Generic;

public class PlayerSettingInfo
{
    public Dictionary<byte, int> m_SomePlayerSetting = new Dictionary<byte, int>();

    public void doDecode(NetReadBuffer DataIn)
    {
        // Cleared first; a repeated key keeps its last value.
        m_SomePlayerSetting.Clear();
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            byte key = DataIn.GetByte();
            m_SomePlayerSetting[key] = DataIn.GetInt();
        }
    }
}

/*
 * Decodes a role's achievement list: the role ID, then a counted list of 16-bit achievement values
 * and a counted list of 32-bit got values.
 */
using System.Collections.Generic;
using System;

public class GameMsg_S2C_GetAchieveList : GameMsgBase
{
    public uint m_nRoleID = 0;
    public List<ushort> m_AchieveList = new List<ushort>();
    public List<uint> m_GotList = new List<uint>();

    public GameMsg_S2C_GetAchieveList() : base((UInt16)GameMsgCode.GetAchieveList)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetAchieveList();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_nRoleID = DataIn.GetUInt();
        m_AchieveList.Clear();
        // Both lists use a 16-bit count. This variable is reused for the second count once the
        // first loop has finished.
        ushort nCount = DataIn.GetUShort();
        for (int i = 0; i < nCount; i++)
        {
            m_AchieveList.Add(DataIn.GetUShort());
        }
        // The second list is cleared before refill. For example, counts of 2 and 1 read two
        // ushorts, then one uint.
        m_GotList.Clear();
        nCount = DataIn.GetUShort();
        for (int i = 0; i < nCount; i++)
        {
            m_GotList.Add(DataIn.GetUInt());
        }
        return true;
    }
}

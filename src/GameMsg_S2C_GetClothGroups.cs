/*
 * Decodes cloth groups: the selected group ID as a byte, then a counted list of group records.
 */
using System;
using System.Collections.Generic;

public class GameMsg_S2C_GetClothGroups : GameMsgBase
{
    public byte m_SelectedGroupId = 0;
    public List<ClothGroupInfo> m_ClothGroups = new List<ClothGroupInfo>();

    public GameMsg_S2C_GetClothGroups() : base((UInt16)GameMsgCode.ClothGroupGetRes)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetClothGroups();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        // The selected ID is read before the list, and nothing here checks that it matches a
        // decoded group.
        m_SelectedGroupId = DataIn.GetByte();
        m_ClothGroups.Clear();
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            ClothGroupInfo item = new ClothGroupInfo();
            item.doDecode(DataIn);
            m_ClothGroups.Add(item);
        }
        return true;
    }
}

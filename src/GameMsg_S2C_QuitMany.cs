/*
 * Decodes a quit update that can cover several room positions. doDecode reads the role's room
 * type, then a UInt16-counted list of position bytes, then the host's room type, position and
 * state bytes, and finally the room password. Every field after the list depends on the count
 * being read correctly.
 */
using System;
using System.Collections.Generic;

public class GameMsg_S2C_QuitMany : GameMsgBase
{
    public byte m_nRoleRoomType = 0;
    public List<byte> m_lstRoleRoomPos = new List<byte>();
    public byte m_nHostRoomType = 0;
    public byte m_nHostRoomPos = 0;
    public byte m_nHostRoomState = 0;
    public string m_strRoomPwd = string.Empty;

    public GameMsg_S2C_QuitMany() : base((UInt16)GameMsgCode.S2CQuitMany)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_QuitMany();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_nRoleRoomType = DataIn.GetByte();
        m_lstRoleRoomPos.Clear();
        // For a count of 2, exactly two position bytes are read before m_nHostRoomType.
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            m_lstRoleRoomPos.Add(DataIn.GetByte());
        }
        m_nHostRoomType = DataIn.GetByte();
        m_nHostRoomPos = DataIn.GetByte();
        m_nHostRoomState = DataIn.GetByte();
        m_strRoomPwd = DataIn.GetPerfixString();
        return true;
    }
}

/*
 * Decodes a successful role room state change as three bytes, read in order: role room type, room
 * position and new state. Because each is a byte, each ranges from 0 to 255.
 */
using System;

public class GameMsg_S2C_ChangeRoleRoomStateSuc : GameMsgBase
{
    public byte m_nRoleRoomType = 0;
    public byte m_nRoleRoomPos = 0;
    public byte m_nRoleRoomState = 0;

    public GameMsg_S2C_ChangeRoleRoomStateSuc() : base((UInt16)GameMsgCode.S2CChangeRoleRoomStateSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_ChangeRoleRoomStateSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_nRoleRoomType = DataIn.GetByte();
        m_nRoleRoomPos = DataIn.GetByte();
        m_nRoleRoomState = DataIn.GetByte();
        return true;
    }
}

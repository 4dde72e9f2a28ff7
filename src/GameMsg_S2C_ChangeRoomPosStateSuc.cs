/*
 * Decodes a successful room position state change as three bytes read in order: role room type,
 * room position, then the position's new state. doDecode always returns true.
 */
using System;

public class GameMsg_S2C_ChangeRoomPosStateSuc : GameMsgBase
{
    public byte m_nRoleRoomType = 0;
    public byte m_nRoleRoomPos = 0;
    public byte m_nRoomPosState = 0;

    public GameMsg_S2C_ChangeRoomPosStateSuc() : base((UInt16)GameMsgCode.S2CChangeRoomPosStateSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_ChangeRoomPosStateSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_nRoleRoomType = DataIn.GetByte();
        m_nRoleRoomPos = DataIn.GetByte();
        m_nRoomPosState = DataIn.GetByte();
        return true;
    }
}

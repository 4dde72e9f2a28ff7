/*
 * Decodes a successful room type change for a role as six bytes: source type and position,
 * destination type and position, then room state and team color.
 */
using System;

public class GameMsg_S2C_ChangeRoleRoomTypeSuc : GameMsgBase
{
    public byte m_nSrcRoleRoomType = 0;
    public byte m_nSrcRoleRoomPos = 0;
    public byte m_nDesRoleRoomType = 0;
    public byte m_nDesRoleRoomPos = 0;
    public byte m_nRoleRoomState = 0;
    public byte m_nRoleTeamColor = 0;

    public GameMsg_S2C_ChangeRoleRoomTypeSuc() : base((UInt16)GameMsgCode.S2CChangeRoleRoomTypeSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_ChangeRoleRoomTypeSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        // Source fields are read before destination fields, and this order must match the sender's
        // layout or every value shifts by one byte.
        m_nSrcRoleRoomType = DataIn.GetByte();
        m_nSrcRoleRoomPos = DataIn.GetByte();
        m_nDesRoleRoomType = DataIn.GetByte();
        m_nDesRoleRoomPos = DataIn.GetByte();
        m_nRoleRoomState = DataIn.GetByte();
        m_nRoleTeamColor = DataIn.GetByte();
        return true;
    }
}

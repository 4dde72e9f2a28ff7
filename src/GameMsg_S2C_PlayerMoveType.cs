/*
 * Carries a role id and a move-type byte; doDecode reads the uint, then the byte, under
 * PlayerMoveType_S2C.
 */
using System;

public class GameMsg_S2C_PlayerMoveType : GameMsgBase
{
    public uint m_nRoleID = 0;
    public byte m_nMoveType = 0;

    public GameMsg_S2C_PlayerMoveType() : base((UInt16)GameMsgCode.PlayerMoveType_S2C)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_PlayerMoveType();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_nRoleID = DataIn.GetUInt();
        m_nMoveType = DataIn.GetByte();
        return true;
    }
}

/*
 * Decodes the wedding player type change: the affected role id as a uint, then the player type as
 * a byte, read in that order.
 */
using System;

public class GameMsg_S2C_SetWeddingPlayerTypeSuc : GameMsgBase
{
    public uint m_RoleId = 0;
    public byte m_PlayerType = 0;

    public GameMsg_S2C_SetWeddingPlayerTypeSuc() : base((UInt16)GameMsgCode.ResSetWeddingPlayerTypeSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SetWeddingPlayerTypeSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_RoleId = DataIn.GetUInt();
        m_PlayerType = DataIn.GetByte();
        return true;
    }
}

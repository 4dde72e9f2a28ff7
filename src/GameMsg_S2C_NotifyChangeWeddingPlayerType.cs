/*
 * Carries a role id and its player-type byte: doDecode reads the uint first, then the byte, under
 * ResNotifyChangeWeddingPlayerType, and always returns true.
 */
using System;

public class GameMsg_S2C_NotifyChangeWeddingPlayerType : GameMsgBase
{
    public uint m_RoleId = 0;
    public byte m_PlayerType = 0;

    public GameMsg_S2C_NotifyChangeWeddingPlayerType() : base((UInt16)GameMsgCode.ResNotifyChangeWeddingPlayerType)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_NotifyChangeWeddingPlayerType();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_RoleId = DataIn.GetUInt();
        m_PlayerType = DataIn.GetByte();
        return true;
    }
}

/*
 * Carries one role id: CreateMsg returns an instance under ResKickWeddingPlayerSuc, and doDecode
 * reads m_RoleId as a uint.
 */
using System;

public class GameMsg_S2C_KickWeddingPlayerSuc : GameMsgBase
{
    public uint m_RoleId = 0;

    public GameMsg_S2C_KickWeddingPlayerSuc() : base((UInt16)GameMsgCode.ResKickWeddingPlayerSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_KickWeddingPlayerSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_RoleId = DataIn.GetUInt();
        return true;
    }
}

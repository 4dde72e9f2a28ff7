/*
 * Carries one unsigned role id, m_PlayerRoleId, which doDecode fills with a single GetUInt call on
 * the incoming buffer before returning true.
 */
using System;

public class GameMsg_S2C_StudioKickOutPlayerSuc : GameMsgBase
{
    public uint m_PlayerRoleId = 0;

    public GameMsg_S2C_StudioKickOutPlayerSuc() : base((UInt16)GameMsgCode.StudioKickOutPlayerSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_StudioKickOutPlayerSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_PlayerRoleId = DataIn.GetUInt();
        return true;
    }
}

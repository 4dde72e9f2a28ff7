/*
 * Removes a player from the studio: doEncode writes m_PlayerRoleId as a single uint.
 */
using System;

public class GameMsg_C2S_StudioKickOutPlayer : GameMsgBase
{
    public uint m_PlayerRoleId = 0;

    public GameMsg_C2S_StudioKickOutPlayer() : base((UInt16)GameMsgType.MSG_C2S_StudioKickOutPlayer)
    {
    }

    public override bool doEncode(NetWriteBuffer DataOut)
    {
        DataOut.AddUInt(m_PlayerRoleId);
        return true;
    }
}

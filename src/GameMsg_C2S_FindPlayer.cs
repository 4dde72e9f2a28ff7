/*
 * Client request to find a player, written as a single uint role id.
 */
using System;

public class GameMsg_C2S_FindPlayer : GameMsgBase
{
    public uint m_nRoleID = 0;

    public GameMsg_C2S_FindPlayer() : base((UInt16)GameMsgType.MSG_C2S_FindPlayer)
    {
    }

    public override bool doEncode(NetWriteBuffer DataOut)
    {
        DataOut.AddUInt(m_nRoleID);
        return true;
    }
}

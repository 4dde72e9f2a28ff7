/*
 * Request naming one dance group: doEncode writes m_nGroupID as its only field, an unsigned 32-bit
 * value.
 */
using System;

public class GameMsg_C2S_GetDanceGroupInfo : GameMsgBase
{
    public uint m_nGroupID = 0;

    public GameMsg_C2S_GetDanceGroupInfo() : base((UInt16)GameMsgType.MSG_C2S_GetDanceGroupInfo)
    {
    }

    public override bool doEncode(NetWriteBuffer DataOut)
    {
        DataOut.AddUInt(m_nGroupID);
        return true;
    }
}

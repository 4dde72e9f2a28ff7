/*
 * Client check message, written as a single uint day id taken from m_nDayId.
 */
using System;

public class GameMsg_C2S_Check : GameMsgBase
{
    public uint m_nDayId = 0;

    public GameMsg_C2S_Check() : base((UInt16)GameMsgType.MSG_C2S_Check)
    {
    }

    public override bool doEncode(NetWriteBuffer DataOut)
    {
        DataOut.AddUInt(m_nDayId);
        return true;
    }
}

/*
 * Divorce request: doEncode writes m_TargetId as a single uint, the same layout as
 * RequestCoupleWish.
 */
using System;

public class GameMsg_C2S_RequestDivorce : GameMsgBase
{
    public uint m_TargetId = 0;

    public GameMsg_C2S_RequestDivorce() : base((UInt16)GameMsgType.MSG_C2S_RequestDivorce)
    {
    }

    public override bool doEncode(NetWriteBuffer DataOut)
    {
        DataOut.AddUInt(m_TargetId);
        return true;
    }
}

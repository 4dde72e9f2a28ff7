/*
 * Couple wish aimed at one player: doEncode writes m_TargetId as a single uint.
 */
using System;

public class GameMsg_C2S_RequestCoupleWish : GameMsgBase
{
    public uint m_TargetId = 0;

    public GameMsg_C2S_RequestCoupleWish() : base((UInt16)GameMsgType.MSG_C2S_RequestCoupleWish)
    {
    }

    public override bool doEncode(NetWriteBuffer DataOut)
    {
        DataOut.AddUInt(m_TargetId);
        return true;
    }
}

/*
 * Client couple info request, written as a single uint couple id.
 */
using System;

public class GameMsg_C2S_GetCoupleInfo : GameMsgBase
{
    public uint coupleID = 0;

    public GameMsg_C2S_GetCoupleInfo() : base((UInt16)GameMsgType.MSG_C2S_GetCoupleInfo)
    {
    }

    public override bool doEncode(NetWriteBuffer DataOut)
    {
        DataOut.AddUInt(coupleID);
        return true;
    }
}

/*
 * Client message reporting a finished guide step, written as one step byte.
 */
using System;

public class GameMsg_C2S_CompleteProcGuide : GameMsgBase
{
    public byte m_nProcGuideStep = 0;

    public GameMsg_C2S_CompleteProcGuide() : base((UInt16)GameMsgType.MSG_C2S_CompleteProcGuide)
    {
    }

    public override bool doEncode(NetWriteBuffer DataOut)
    {
        DataOut.AddByte(m_nProcGuideStep);
        return true;
    }
}

/*
 * Client request to create a studio, written as a single studio type byte.
 */
using System;

public class GameMsg_C2S_CreateStudio : GameMsgBase
{
    public byte m_nStudioType = 0;

    public GameMsg_C2S_CreateStudio() : base((UInt16)GameMsgType.MSG_C2S_CreateStudio)
    {
    }

    public override bool doEncode(NetWriteBuffer DataOut)
    {
        DataOut.AddByte(m_nStudioType);
        return true;
    }
}

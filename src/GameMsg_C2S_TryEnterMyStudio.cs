/*
 * Tries to enter the player's studio: doEncode writes m_StudioType as one byte.
 */
using System;

public class GameMsg_C2S_TryEnterMyStudio : GameMsgBase
{
    public byte m_StudioType = 0;

    public GameMsg_C2S_TryEnterMyStudio() : base((UInt16)GameMsgType.MSG_C2S_TryEnterMyStudio)
    {
    }

    public override bool doEncode(NetWriteBuffer DataOut)
    {
        DataOut.AddByte(m_StudioType);
        return true;
    }
}

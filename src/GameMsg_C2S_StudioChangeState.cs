/*
 * Changes the studio's own state: doEncode writes m_StudioState as one byte.
 */
using System;

public class GameMsg_C2S_StudioChangeState : GameMsgBase
{
    public byte m_StudioState = 0;

    public GameMsg_C2S_StudioChangeState() : base((UInt16)GameMsgType.MSG_C2S_StudioChangeState)
    {
    }

    public override bool doEncode(NetWriteBuffer DataOut)
    {
        DataOut.AddByte(m_StudioState);
        return true;
    }
}

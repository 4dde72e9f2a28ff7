/*
 * Changes the player's state inside a studio: doEncode writes m_State as one byte.
 */
using System;

public class GameMsg_C2S_StudioChangePlayerState : GameMsgBase
{
    public byte m_State = 0;

    public GameMsg_C2S_StudioChangePlayerState() : base((UInt16)GameMsgType.MSG_C2S_StudioChangePlayerState)
    {
    }

    public override bool doEncode(NetWriteBuffer DataOut)
    {
        DataOut.AddByte(m_State);
        return true;
    }
}

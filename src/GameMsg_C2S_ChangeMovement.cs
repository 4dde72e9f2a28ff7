/*
 * Client message choosing a movement, written as a single id byte.
 */
using System;

public class GameMsg_C2S_ChangeMovement : GameMsgBase
{
    public byte m_bMovementID = 0;

    public GameMsg_C2S_ChangeMovement() : base((UInt16)GameMsgType.MSG_C2S_ChangeMovement)
    {
    }

    public override bool doEncode(NetWriteBuffer DataOut)
    {
        DataOut.AddByte(m_bMovementID);
        return true;
    }
}

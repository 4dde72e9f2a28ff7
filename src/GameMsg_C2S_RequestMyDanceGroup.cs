/*
 * Asks for the player's own dance group: doEncode writes only the m_ClickPlace byte.
 */
using System;

public class GameMsg_C2S_RequestMyDanceGroup : GameMsgBase
{
    public byte m_ClickPlace = 0;

    public GameMsg_C2S_RequestMyDanceGroup() : base((UInt16)GameMsgType.MSG_C2S_RequestMyDanceGroup)
    {
    }

    public override bool doEncode(NetWriteBuffer DataOut)
    {
        DataOut.AddByte(m_ClickPlace);
        return true;
    }
}

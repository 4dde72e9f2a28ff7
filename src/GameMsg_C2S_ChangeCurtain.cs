/*
 * Client message choosing a curtain, written as a single index byte.
 */
using System;

public class GameMsg_C2S_ChangeCurtain : GameMsgBase
{
    public byte m_CurtainIndex = 0;

    public GameMsg_C2S_ChangeCurtain() : base((UInt16)GameMsgType.MSG_C2S_ChangeCurtain)
    {
    }

    public override bool doEncode(NetWriteBuffer DataOut)
    {
        DataOut.AddByte(m_CurtainIndex);
        return true;
    }
}

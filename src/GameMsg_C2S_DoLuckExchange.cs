/*
 * Client luck exchange request, written as one int exchange index taken from m_Index.
 */
using System;

public class GameMsg_C2S_DoLuckExchange : GameMsgBase
{
    public int m_Index = 0;

    public GameMsg_C2S_DoLuckExchange() : base((UInt16)GameMsgType.MSG_C2S_DoLuckExchange)
    {
    }

    public override bool doEncode(NetWriteBuffer DataOut)
    {
        DataOut.AddInt(m_Index);
        return true;
    }
}

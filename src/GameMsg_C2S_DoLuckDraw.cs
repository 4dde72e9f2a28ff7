/*
 * Client luck draw request, written as an int version followed by a short draw count.
 */
using System;

public class GameMsg_C2S_DoLuckDraw : GameMsgBase
{
    public int m_CurVersion = 0;
    public short m_LuckCounts = 0;

    public GameMsg_C2S_DoLuckDraw() : base((UInt16)GameMsgType.MSG_C2S_DoLuckDraw)
    {
    }

    public override bool doEncode(NetWriteBuffer DataOut)
    {
        DataOut.AddInt(m_CurVersion);
        DataOut.AddShort(m_LuckCounts);
        return true;
    }
}

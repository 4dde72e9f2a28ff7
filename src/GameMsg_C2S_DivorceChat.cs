/*
 * Client divorce chat message, writing the chat text as one length-prefixed string.
 */
using System;

public class GameMsg_C2S_DivorceChat : GameMsgBase
{
    public string m_ChatContent = string.Empty;

    public GameMsg_C2S_DivorceChat() : base((UInt16)GameMsgType.MSG_C2S_DivorceChat)
    {
    }

    public override bool doEncode(NetWriteBuffer DataOut)
    {
        DataOut.AddPerfixString(m_ChatContent);
        return true;
    }
}

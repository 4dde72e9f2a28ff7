/*
 * Client signature-change request, writing the new signature as one length-prefixed string.
 */
using System;

public class GameMsg_C2S_ChangeSignature : GameMsgBase
{
    public string m_strChangeSignature = string.Empty;

    public GameMsg_C2S_ChangeSignature() : base((UInt16)GameMsgType.MSG_C2S_ChangeSignature)
    {
    }

    public override bool doEncode(NetWriteBuffer DataOut)
    {
        DataOut.AddPerfixString(m_strChangeSignature);
        return true;
    }
}

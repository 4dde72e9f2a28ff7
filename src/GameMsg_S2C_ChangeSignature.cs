/*
 * Decodes a signature change result: a result byte into m_nRes, then a string into m_str, read in
 * that order. doDecode always returns true.
 */
using System;

public class GameMsg_S2C_ChangeSignature : GameMsgBase
{
    public byte m_nRes = 0;
    public string m_str = string.Empty;

    public GameMsg_S2C_ChangeSignature() : base((UInt16)GameMsgCode.S2CChangeSignature)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_ChangeSignature();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_nRes = DataIn.GetByte();
        m_str = DataIn.GetPerfixString();
        return true;
    }
}

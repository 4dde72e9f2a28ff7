/*
 * Decodes a failed player search, whose payload is one error string.
 */
using System;

public class GameMsg_S2C_FindPlayerFail : GameMsgBase
{
    public string m_strError = string.Empty;

    public GameMsg_S2C_FindPlayerFail() : base((UInt16)GameMsgCode.FindPlayerFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_FindPlayerFail();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        // The string read here replaces the empty default that the field holds before decoding.
        m_strError = DataIn.GetPerfixString();
        return true;
    }
}

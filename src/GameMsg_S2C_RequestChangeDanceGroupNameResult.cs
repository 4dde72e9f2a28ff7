/*
 * Decodes a dance group rename result: a result byte followed by the new name string read through
 * GetPerfixString, in that order.
 */
using System;

public class GameMsg_S2C_RequestChangeDanceGroupNameResult : GameMsgBase
{
    public byte m_nResult = 0;
    public string m_strNewName = string.Empty;

    public GameMsg_S2C_RequestChangeDanceGroupNameResult() : base((UInt16)GameMsgCode.RequestChangeDanceGroupNameResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RequestChangeDanceGroupNameResult();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_nResult = DataIn.GetByte();
        m_strNewName = DataIn.GetPerfixString();
        return true;
    }
}

/*
 * Reports a failed entry into the constellation lobby with an error string, read through
 * GetPerfixString as the only payload.
 */
using System;

public class GameMsg_S2C_EnterConstellationLobbyFail : GameMsgBase
{
    public string m_strError = string.Empty;

    public GameMsg_S2C_EnterConstellationLobbyFail() : base((UInt16)GameMsgCode.ResEnterConstellationLobbyFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_EnterConstellationLobbyFail();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_strError = DataIn.GetPerfixString();
        return true;
    }
}

/*
 * Carries one error string: CreateMsg builds an instance under InviteeFail, and doDecode replaces
 * m_strError with the string read by GetPerfixString.
 */
using System;

public class GameMsg_S2C_InviteeFail : GameMsgBase
{
    public string m_strError = string.Empty;

    public GameMsg_S2C_InviteeFail() : base((UInt16)GameMsgCode.InviteeFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_InviteeFail();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_strError = DataIn.GetPerfixString();
        return true;
    }
}

/*
 * Login reply: doDecode reads nResult as an int, then m_strError as a prefixed string, and
 * overwrites both fields on every call.
 */
using System;

public class GameMsg_LoginResult : GameMsgBase
{
    public int nResult = 0;
    public string m_strError = string.Empty;

    public GameMsg_LoginResult() : base((UInt16)GameMsgCode.LoginResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_LoginResult();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        nResult = DataIn.GetInt();
        m_strError = DataIn.GetPerfixString();
        return true;
    }
}

/*
 * Decodes the security quiz failure reply; its only payload is m_ErrorString, read with
 * GetPerfixString, and doDecode then returns true.
 */
using System;

public class GameMsg_S2C_SetSecurityQuizFail : GameMsgBase
{
    public string m_ErrorString = string.Empty;

    public GameMsg_S2C_SetSecurityQuizFail() : base((UInt16)GameMsgCode.ResSetSecurityQuizFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SetSecurityQuizFail();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_ErrorString = DataIn.GetPerfixString();
        return true;
    }
}

/*
 * Decodes a blessing error; doDecode reads one string into m_errorCode and always returns true,
 * leaving the field empty until then.
 */
using System;

public class GameMsg_S2C_BlessingError : GameMsgBase
{
    public string m_errorCode = string.Empty;

    public GameMsg_S2C_BlessingError() : base((UInt16)GameMsgCode.ResBlessingError)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_BlessingError();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_errorCode = DataIn.GetPerfixString();
        return true;
    }
}

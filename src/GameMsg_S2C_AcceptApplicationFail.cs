/*
 * Failure reply tagged AcceptApplicationFail: doDecode reads only m_strError, a prefixed string,
 * and CreateMsg returns a new instance.
 */
using System;

public class GameMsg_S2C_AcceptApplicationFail : GameMsgBase
{
    public string m_strError = string.Empty;

    public GameMsg_S2C_AcceptApplicationFail() : base((UInt16)GameMsgCode.AcceptApplicationFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_AcceptApplicationFail();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_strError = DataIn.GetPerfixString();
        return true;
    }
}

/*
 * Failure reply for refusing an application. doDecode reads only an error string, through
 * GetPerfixString, into m_strError, which is empty until decoded.
 */
using System;

public class GameMsg_S2C_RefuseApplicaionFail : GameMsgBase
{
    public string m_strError = string.Empty;

    public GameMsg_S2C_RefuseApplicaionFail() : base((UInt16)GameMsgCode.RefuseApplicaionFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RefuseApplicaionFail();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_strError = DataIn.GetPerfixString();
        return true;
    }
}

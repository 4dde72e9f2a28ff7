/*
 * Carries one prefixed error string, m_strError, which doDecode reads as the full payload; the
 * field is an empty string before decoding.
 */
using System;

public class GameMsg_S2C_UCVIPStateFail : GameMsgBase
{
    public string m_strError = string.Empty;

    public GameMsg_S2C_UCVIPStateFail() : base((UInt16)GameMsgCode.ResUCVIPStateFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_UCVIPStateFail();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_strError = DataIn.GetPerfixString();
        return true;
    }
}

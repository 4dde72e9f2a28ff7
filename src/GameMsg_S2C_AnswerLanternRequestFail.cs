/*
 * Decodes a failed answer-lantern request by reading one error string into m_strError. The field
 * stays empty until doDecode runs, which always returns true.
 */
using System;

public class GameMsg_S2C_AnswerLanternRequestFail : GameMsgBase
{
    public string m_strError = string.Empty;

    public GameMsg_S2C_AnswerLanternRequestFail() : base((UInt16)GameMsgCode.ResAnswerLanternRequestFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_AnswerLanternRequestFail();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_strError = DataIn.GetPerfixString();
        return true;
    }
}

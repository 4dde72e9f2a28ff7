/*
 * Failure reply for a compensation claim; doDecode reads one prefixed string into m_strError and
 * returns true.
 */
using System;

public class GameMsg_S2C_GetRecompenstateFail : GameMsgBase
{
    public string m_strError = string.Empty;

    public GameMsg_S2C_GetRecompenstateFail() : base((UInt16)GameMsgCode.ResGetRecompenstateFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetRecompenstateFail();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_strError = DataIn.GetPerfixString();
        return true;
    }
}

/*
 * Failure reply tagged AddBlackListFail: doDecode reads only m_strError, a prefixed string, and
 * CreateMsg returns a new instance.
 */
using System;

public class GameMsg_S2C_AddBlackListFail : GameMsgBase
{
    public string m_strError = string.Empty;

    public GameMsg_S2C_AddBlackListFail() : base((UInt16)GameMsgCode.AddBlackListFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_AddBlackListFail();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_strError = DataIn.GetPerfixString();
        return true;
    }
}

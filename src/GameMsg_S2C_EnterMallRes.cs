/*
 * Answers mall entry with a notify flag followed by a tip title and tip text. These are read as a
 * bool and then two GetPerfixString strings, in that order.
 */
using System;

public class GameMsg_S2C_EnterMallRes : GameMsgBase
{
    public bool m_bNotify = false;
    public string m_strMallTipTitle = string.Empty;
    public string m_strMallTip = string.Empty;

    public GameMsg_S2C_EnterMallRes() : base((UInt16)GameMsgCode.S2CEnterMallRes)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_EnterMallRes();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_bNotify = DataIn.GetBool();
        m_strMallTipTitle = DataIn.GetPerfixString();
        m_strMallTip = DataIn.GetPerfixString();
        return true;
    }
}

/*
 * Decodes an anti-addiction tip: doDecode reads one string into m_strTips and always returns true,
 * and before decoding the field is empty.
 */
using System;

public class GameMsg_S2C_AntiAddictionTip : GameMsgBase
{
    public string m_strTips = string.Empty;

    public GameMsg_S2C_AntiAddictionTip() : base((UInt16)GameMsgCode.ResAntiAddictionTip)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_AntiAddictionTip();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_strTips = DataIn.GetPerfixString();
        return true;
    }
}

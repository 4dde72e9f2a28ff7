/*
 * Server message holding one string, m_strTip, which doDecode fills with a single prefixed-string
 * read on DataIn and then reports success.
 */
using System;

public class GameMsg_S2C_SocialShare : GameMsgBase
{
    public string m_strTip = string.Empty;

    public GameMsg_S2C_SocialShare() : base((UInt16)GameMsgCode.SocialShare)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SocialShare();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_strTip = DataIn.GetPerfixString();
        return true;
    }
}

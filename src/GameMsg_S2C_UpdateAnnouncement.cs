/*
 * Carries announcement text in m_strContent, which doDecode fills with one prefixed-string read;
 * the field stays empty until a message is decoded.
 */
using System;

public class GameMsg_S2C_UpdateAnnouncement : GameMsgBase
{
    public string m_strContent = string.Empty;

    public GameMsg_S2C_UpdateAnnouncement() : base((UInt16)GameMsgCode.UpdateAnnouncement)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_UpdateAnnouncement();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_strContent = DataIn.GetPerfixString();
        return true;
    }
}

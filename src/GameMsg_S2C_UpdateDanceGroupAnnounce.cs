/*
 * Carries announcement text in m_NewAnnounce, filled by one prefixed-string read in doDecode; the
 * field starts as an empty string before any message is decoded.
 */
using System;

public class GameMsg_S2C_UpdateDanceGroupAnnounce : GameMsgBase
{
    public string m_NewAnnounce = string.Empty;

    public GameMsg_S2C_UpdateDanceGroupAnnounce() : base((UInt16)GameMsgCode.UpdateDanceGroupAnnounceNotify)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_UpdateDanceGroupAnnounce();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_NewAnnounce = DataIn.GetPerfixString();
        return true;
    }
}

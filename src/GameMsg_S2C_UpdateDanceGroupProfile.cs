/*
 * Carries profile text in m_NewProfile, filled by a single prefixed-string read in doDecode; it
 * stays an empty string until a message is decoded.
 */
using System;

public class GameMsg_S2C_UpdateDanceGroupProfile : GameMsgBase
{
    public string m_NewProfile = string.Empty;

    public GameMsg_S2C_UpdateDanceGroupProfile() : base((UInt16)GameMsgCode.UpdateDanceGroupProfileNotify)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_UpdateDanceGroupProfile();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_NewProfile = DataIn.GetPerfixString();
        return true;
    }
}

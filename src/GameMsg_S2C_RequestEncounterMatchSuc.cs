/*
 * Decodes the matched partner of a successful encounter request. doDecode hands the whole read to
 * the PlayerInfo's own doDecode.
 */
using System;

public class GameMsg_S2C_RequestEncounterMatchSuc : GameMsgBase
{
    public PlayerInfo m_PartnerInfo = new PlayerInfo();

    public GameMsg_S2C_RequestEncounterMatchSuc() : base((UInt16)GameMsgCode.ResRequestEncounterSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RequestEncounterMatchSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_PartnerInfo.doDecode(DataIn);
        return true;
    }
}

/*
 * Decodes the server's reply with the player's own lantern ranking: an int rank, best zone and
 * stage bytes, then their names as prefixed strings. CreateMsg builds an empty instance that
 * doDecode fills in place.
 */
using System;

public class GameMsg_S2C_RequestLanternRankListRes : GameMsgBase
{
    public int m_MyRank = 0;
    public byte m_MyBestZone = 0;
    public byte m_MyBestStage = 0;
    public string m_MyBestZoneName = string.Empty;
    public string m_MyBestStageName = string.Empty;

    public GameMsg_S2C_RequestLanternRankListRes() : base((UInt16)GameMsgCode.ResRequestLanternRankList)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RequestLanternRankListRes();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        // Fields are read in wire order, so swapping any two reads shifts every later field.
        m_MyRank = DataIn.GetInt();
        m_MyBestZone = DataIn.GetByte();
        m_MyBestStage = DataIn.GetByte();
        m_MyBestZoneName = DataIn.GetPerfixString();
        m_MyBestStageName = DataIn.GetPerfixString();
        return true;
    }
}

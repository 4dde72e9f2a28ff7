/*
 * Decodes the player's lantern ranking: a signed int rank, then one byte for the best zone and one
 * for the best stage, read in that order.
 */
using System;

public class GameMsg_S2C_RefreshMyLanternRank : GameMsgBase
{
    public int m_MyRank = 0;
    public byte m_MyBestZone = 0;
    public byte m_MyBestStage = 0;

    public GameMsg_S2C_RefreshMyLanternRank() : base((UInt16)GameMsgCode.ResRefreshMyLanternRank)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RefreshMyLanternRank();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_MyRank = DataIn.GetInt();
        m_MyBestZone = DataIn.GetByte();
        m_MyBestStage = DataIn.GetByte();
        return true;
    }
}

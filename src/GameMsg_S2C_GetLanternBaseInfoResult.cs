/*
 * Decodes the lantern base-info reply into scalar fields and two lists. doDecode reads five 32-bit
 * ints, then two bytes. After those come the star-reward list and the piece list, each prefixed by
 * its own 16-bit count. Each element reads itself from the same buffer position, so every read
 * must follow the exact layout the server sends.
 */
using System;
using System.Collections.Generic;

public class GameMsg_S2C_GetLanternBaseInfoResult : GameMsgBase
{
    public int m_CurCrystal = 0;
    public int m_CrystalCountdown = 0;
    public int m_StarDustCount = 0;
    public int m_StarCount = 0;
    public int m_MyRank = 0;
    public byte m_MyBestZone = 0;
    public byte m_MyBestStage = 0;
    public List<LanternStarRewardInfo> m_StarRewardList = new List<LanternStarRewardInfo>();
    public List<LanternPieceInfo> m_PieceList = new List<LanternPieceInfo>();

    public GameMsg_S2C_GetLanternBaseInfoResult() : base((UInt16)GameMsgCode.ResGetLanternBaseInfo)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetLanternBaseInfoResult();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        // This order is fixed: the crystals, countdown, stardust, stars and rank ints, then the
        // zone and stage bytes. Misordering any read shifts every field after it.
        m_CurCrystal = DataIn.GetInt();
        m_CrystalCountdown = DataIn.GetInt();
        m_StarDustCount = DataIn.GetInt();
        m_StarCount = DataIn.GetInt();
        m_MyRank = DataIn.GetInt();
        m_MyBestZone = DataIn.GetByte();
        m_MyBestStage = DataIn.GetByte();
        // Both lists are cleared before refilling, so a reused instance never keeps entries from
        // an earlier decode.
        m_StarRewardList.Clear();
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            LanternStarRewardInfo item = new LanternStarRewardInfo();
            item.doDecode(DataIn);
            m_StarRewardList.Add(item);
        }
        m_PieceList.Clear();
        // nSize is reused for the second count, since its first value is no longer needed once the
        // star-reward loop has finished.
        nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            LanternPieceInfo item = new LanternPieceInfo();
            item.doDecode(DataIn);
            m_PieceList.Add(item);
        }
        return true;
    }
}

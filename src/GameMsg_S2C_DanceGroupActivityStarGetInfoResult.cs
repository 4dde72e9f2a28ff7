/*
 * Fills one DanceGroupActivityInfo with the full star activity state the server sends. doDecode
 * first lets the info object read its own base fields, then reads eight ushort counters and the
 * rule text. It ends with three counted sections in turn: star levels, rewards per day and opened
 * packet days. Each section starts with a ushort count, and each target collection is cleared
 * first, so a reused message never mixes old entries with new ones.
 */
using System;
using System.Collections.Generic;

public class GameMsg_S2C_DanceGroupActivityStarGetInfoResult : GameMsgBase
{
    public DanceGroupActivityInfo m_ActivityInfo = new DanceGroupActivityInfo();

    public GameMsg_S2C_DanceGroupActivityStarGetInfoResult() : base((UInt16)GameMsgCode.DanceGroupActivityStarGetInfoResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_DanceGroupActivityStarGetInfoResult();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_ActivityInfo.doDecodeBaseInfo(DataIn);
        m_ActivityInfo.m_nNormalCount = DataIn.GetUShort();
        m_ActivityInfo.m_nTotalNormalCount = DataIn.GetUShort();
        m_ActivityInfo.m_nMoneyCount = DataIn.GetUShort();
        m_ActivityInfo.m_nTotalMoneyCount = DataIn.GetUShort();
        m_ActivityInfo.m_nMoneyNum = DataIn.GetUShort();
        m_ActivityInfo.m_nMCoinCount = DataIn.GetUShort();
        m_ActivityInfo.m_nMCoinNum = DataIn.GetUShort();
        m_ActivityInfo.m_nTotalMCoinCount = DataIn.GetUShort();
        m_ActivityInfo.m_strRuleContent = DataIn.GetPerfixString();

        // Each star entry is stored under its own m_nStarLevel, so two entries with the same level
        // leave only the later one.
        m_ActivityInfo.m_starBaseInfoList.Clear();
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            DanceGroupActivityStarBaseInfo starInfo = new DanceGroupActivityStarBaseInfo();
            starInfo.doDecode(DataIn);
            m_ActivityInfo.m_starBaseInfoList[starInfo.m_nStarLevel] = starInfo;
        }

        // Each packet: its day, then its rewards.
        m_ActivityInfo.m_packetRewardList.Clear();
        nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            // Example: day 3 with count 2 reads a ushort 3, a ushort 2, then two RewardItemElem
            // records. A count of 0 stores an empty list for that day, and a repeated day replaces
            // the earlier list.
            UInt16 nDay = DataIn.GetUShort();
            List<RewardItemElem> rewards = new List<RewardItemElem>();
            UInt16 nCount = DataIn.GetUShort();
            for (int j = 0; j < nCount; j++)
            {
                RewardItemElem item = new RewardItemElem();
                item.doDecode(DataIn);
                rewards.Add(item);
            }
            m_ActivityInfo.m_packetRewardList[nDay] = rewards;
        }

        // These are the days of packets already opened, each a bare ushort with no nested data.
        m_ActivityInfo.m_openPacketList.Clear();
        nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            m_ActivityInfo.m_openPacketList.Add(DataIn.GetUShort());
        }
        return true;
    }
}

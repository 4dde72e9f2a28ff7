/*
 * Holds client-side state for a dance group activity: counters, star and reward tables, and rule
 * text, of which only the day, star level and power value are filled from a network buffer here.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

public class DanceGroupActivityInfo
{
    public DanceGroupActivityInfo()
    { 

    }

    public UInt16 m_nPacketDay = 0;
    public UInt16 m_nStarLevel = 0;
    public UInt32 m_nCurrentPowerValue = 0;
	public UInt16 m_nNormalCount = 0;
	public UInt16 m_nTotalNormalCount = 0;
	public UInt16 m_nMoneyCount = 0;
	public UInt16 m_nTotalMoneyCount = 0;
	public UInt16 m_nMoneyNum = 0;
    public UInt16 m_nMCoinCount = 0;
    public UInt16 m_nMCoinNum = 0;
    public UInt16 m_nTotalMCoinCount = 0;
    public string m_strRuleContent;
    public Dictionary< UInt16, DanceGroupActivityStarBaseInfo> m_starBaseInfoList = new Dictionary<UInt16, DanceGroupActivityStarBaseInfo>();
    public Dictionary<UInt16, List<RewardItemElem>> m_packetRewardList = new Dictionary<UInt16, List<RewardItemElem>>();
    public List<UInt16> m_openPacketList = new List<ushort>();
    public List<RewardItemElem> m_rewardList = new List<RewardItemElem>();
    /// <summary>
    /// Reads the three values in this fixed order, which must match the order they were written;
    /// the other counters, the rule text and the collections keep whatever they already held.
    /// </summary>
    public void doDecodeBaseInfo(NetReadBuffer DataIn)
    {
        m_nPacketDay = DataIn.GetUShort();
        m_nStarLevel = DataIn.GetUShort();
        m_nCurrentPowerValue = DataIn.GetUInt();
    }
}

/*
 * Decodes a level followed by two parallel reward blocks, regular then VIP, each holding money,
 * bind coin and a counted RewardItemElem list.
 */
using System;
using System.Collections.Generic;

public class GameMsg_S2C_LevelUpRewardInfo : GameMsgBase
{
    public ushort m_nCurLevel = 0;
    public int m_nCurMoney = 0;
    public int m_nCurBindMCoin = 0;
    public List<RewardItemElem> m_CurRewardList = new List<RewardItemElem>();
    public int m_nCurVIPMoney = 0;
    public int m_nCurVIPBindMCoin = 0;
    public List<RewardItemElem> m_CurVIPRewardList = new List<RewardItemElem>();

    public GameMsg_S2C_LevelUpRewardInfo() : base((UInt16)GameMsgCode.LevelUpRewardInfo)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_LevelUpRewardInfo();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_nCurLevel = DataIn.GetUShort();
        m_nCurMoney = DataIn.GetInt();
        m_nCurBindMCoin = DataIn.GetInt();
        // Clearing before each list keeps a reused instance from mixing old and new rewards.
        m_CurRewardList.Clear();
        // A zero count leaves the list empty, and reading moves straight on to the VIP money.
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            RewardItemElem item = new RewardItemElem();
            item.doDecode(DataIn);
            m_CurRewardList.Add(item);
        }
        m_nCurVIPMoney = DataIn.GetInt();
        m_nCurVIPBindMCoin = DataIn.GetInt();
        m_CurVIPRewardList.Clear();
        // nSize is reused for the second count; both lists are read in the same ushort-prefixed
        // form.
        nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            RewardItemElem item = new RewardItemElem();
            item.doDecode(DataIn);
            m_CurVIPRewardList.Add(item);
        }
        return true;
    }
}

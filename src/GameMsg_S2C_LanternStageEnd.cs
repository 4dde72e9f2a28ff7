/*
 * Decodes total and current star counts, a newly activated zone and stage, money, and a reward
 * list under ResLanternStageFinish.
 */
using System;
using System.Collections.Generic;

public class GameMsg_S2C_LanternStageEnd : GameMsgBase
{
    public int m_AllStar = 0;
    public int m_CurStar = 0;
    public byte m_NewActivedZone = 0;
    public byte m_NewActivedStage = 0;
    public int m_Money = 0;
    public List<RewardItemElem> m_RewardList = new List<RewardItemElem>();

    public GameMsg_S2C_LanternStageEnd() : base((UInt16)GameMsgCode.ResLanternStageFinish)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_LanternStageEnd();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_AllStar = DataIn.GetInt();
        m_CurStar = DataIn.GetInt();
        m_NewActivedZone = DataIn.GetByte();
        m_NewActivedStage = DataIn.GetByte();
        m_Money = DataIn.GetInt();
        // The list is cleared first, so decoding into a reused instance replaces its rewards
        // instead of appending to them.
        m_RewardList.Clear();
        // The count is a ushort, so at most 65535 entries follow; each RewardItemElem reads its
        // own bytes in turn, and zero leaves the list empty.
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            RewardItemElem item = new RewardItemElem();
            item.doDecode(DataIn);
            m_RewardList.Add(item);
        }
        return true;
    }
}

/*
 * Social share result: doDecode reads the UI flag byte, then a ushort count of RewardItemAndMoney
 * entries. Each entry decodes its own fields from the same buffer, in order.
 */
using System;
using System.Collections.Generic;

public class GameMsg_S2C_ActivitySocialShare : GameMsgBase
{
    public byte m_nUIFlag = 0;
    public List<RewardItemAndMoney> m_ListStudioReward = new List<RewardItemAndMoney>();

    public GameMsg_S2C_ActivitySocialShare() : base((UInt16)GameMsgCode.ResActivitySocialShare)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_ActivitySocialShare();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_nUIFlag = DataIn.GetByte();
        // The list is cleared before reading, so it holds only this message's rewards, and a zero
        // count leaves it empty.
        m_ListStudioReward.Clear();
        UInt16 nSize = DataIn.GetUShort();
        for (int i = 0; i < nSize; i++)
        {
            RewardItemAndMoney item = new RewardItemAndMoney();
            item.doDecode(DataIn);
            m_ListStudioReward.Add(item);
        }
        return true;
    }
}

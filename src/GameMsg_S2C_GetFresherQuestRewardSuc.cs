/*
 * Success reply for a fresher quest reward; the constructor binds the message code, and doDecode
 * lets m_Reward read itself from the buffer, then returns true.
 */
using System;

public class GameMsg_S2C_GetFresherQuestRewardSuc : GameMsgBase
{
    public RewardItemAndMoney m_Reward = new RewardItemAndMoney();

    public GameMsg_S2C_GetFresherQuestRewardSuc() : base((UInt16)GameMsgCode.ResGetFresherQuestRewardSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetFresherQuestRewardSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_Reward.doDecode(DataIn);
        return true;
    }
}

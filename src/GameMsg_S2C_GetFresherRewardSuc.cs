/*
 * Success reply for a fresher reward; doDecode has m_Reward read its own contents from the buffer,
 * then always reports true.
 */
using System;

public class GameMsg_S2C_GetFresherRewardSuc : GameMsgBase
{
    public RewardItemAndMoney m_Reward = new RewardItemAndMoney();

    public GameMsg_S2C_GetFresherRewardSuc() : base((UInt16)GameMsgCode.ResGetFresherRewardSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetFresherRewardSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_Reward.doDecode(DataIn);
        return true;
    }
}

/*
 * Server reply for the fresher all-sign reward; its constructor binds the
 * ResGetFresherAllSignReward code, and doDecode fills m_Reward from the buffer and returns true.
 */
using System;

public class GameMsg_S2C_GetFresherAllSignReward : GameMsgBase
{
    public RewardItemAndMoney m_Reward = new RewardItemAndMoney();

    public GameMsg_S2C_GetFresherAllSignReward() : base((UInt16)GameMsgCode.ResGetFresherAllSignReward)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetFresherAllSignReward();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_Reward.doDecode(DataIn);
        return true;
    }
}

/*
 * Decodes one bool into m_bEnable, which tells whether recharge rewards are enabled. The field
 * stays false until doDecode runs.
 */
using System;

public class GameMsg_S2C_RechargeRewardsEnableSuc : GameMsgBase
{
    public bool m_bEnable = false;

    public GameMsg_S2C_RechargeRewardsEnableSuc() : base((UInt16)GameMsgCode.RechargerRewardEnabelSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RechargeRewardsEnableSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        m_bEnable = DataIn.GetBool();
        return true;
    }
}

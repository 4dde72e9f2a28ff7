/*
 * Decodes a successful cumulative recharge reward claim, whose payload is one byte.
 */
using System;

public class GameMsg_S2C_GetCumulativeRechargeRewardSuc : GameMsgBase
{
    public byte n_nLevel = 0;

    public GameMsg_S2C_GetCumulativeRechargeRewardSuc() : base((UInt16)GameMsgCode.GetCumulativeRechargeRewardSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetCumulativeRechargeRewardSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        // The byte is stored as read, with no range check.
        n_nLevel = DataIn.GetByte();
        return true;
    }
}

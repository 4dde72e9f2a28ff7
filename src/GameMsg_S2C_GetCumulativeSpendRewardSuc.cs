/*
 * Decodes a successful cumulative spend reward claim, whose payload is one byte.
 */
using System;

public class GameMsg_S2C_GetCumulativeSpendRewardSuc : GameMsgBase
{
    public byte n_nLevel = 0;

    public GameMsg_S2C_GetCumulativeSpendRewardSuc() : base((UInt16)GameMsgCode.GetCumulativeSpendRewardSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetCumulativeSpendRewardSuc();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        // The byte is stored as read, with no range check.
        n_nLevel = DataIn.GetByte();
        return true;
    }
}

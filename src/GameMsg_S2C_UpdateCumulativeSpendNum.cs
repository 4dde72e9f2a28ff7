/*
 * Carries one uint, n_nSpendCount, which doDecode reads as the full payload; the field stays zero
 * until a message is decoded.
 */
using System;

public class GameMsg_S2C_UpdateCumulativeSpendNum : GameMsgBase
{
    public uint n_nSpendCount = 0;

    public GameMsg_S2C_UpdateCumulativeSpendNum() : base((UInt16)GameMsgCode.UpdateCumulativeSpendNum)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_UpdateCumulativeSpendNum();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        n_nSpendCount = DataIn.GetUInt();
        return true;
    }
}

/*
 * Carries one uint, n_nRechargeCount, which doDecode reads as the full payload; the field stays
 * zero until a message is decoded.
 */
using System;

public class GameMsg_S2C_UpdateCumulativeRechargeNum : GameMsgBase
{
    public uint n_nRechargeCount = 0;

    public GameMsg_S2C_UpdateCumulativeRechargeNum() : base((UInt16)GameMsgCode.UpdateCumulativeRechargeNum)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_UpdateCumulativeRechargeNum();
    }

    public override bool doDecode(NetReadBuffer DataIn)
    {
        n_nRechargeCount = DataIn.GetUInt();
        return true;
    }
}

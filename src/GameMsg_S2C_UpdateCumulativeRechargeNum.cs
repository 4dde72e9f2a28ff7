using System;

public class GameMsg_S2C_UpdateCumulativeRechargeNum : GameMsgBase
{
    public GameMsg_S2C_UpdateCumulativeRechargeNum() : base((UInt16)GameMsgCode.UpdateCumulativeRechargeNum)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_UpdateCumulativeRechargeNum();
    }
}

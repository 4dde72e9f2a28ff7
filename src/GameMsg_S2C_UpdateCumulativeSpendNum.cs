using System;

public class GameMsg_S2C_UpdateCumulativeSpendNum : GameMsgBase
{
    public GameMsg_S2C_UpdateCumulativeSpendNum() : base((UInt16)GameMsgCode.UpdateCumulativeSpendNum)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_UpdateCumulativeSpendNum();
    }
}

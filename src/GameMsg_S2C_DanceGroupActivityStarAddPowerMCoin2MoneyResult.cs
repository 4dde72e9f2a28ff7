/*
 * Answers a star add-power coin conversion request with its message code alone, and declares no
 * payload fields or decode step of its own.
 */
using System;

public class GameMsg_S2C_DanceGroupActivityStarAddPowerMCoin2MoneyResult : GameMsgBase
{
    public GameMsg_S2C_DanceGroupActivityStarAddPowerMCoin2MoneyResult() : base((UInt16)GameMsgCode.DanceGroupActivityStarAddPowerMCoin2MoneyResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_DanceGroupActivityStarAddPowerMCoin2MoneyResult();
    }
}

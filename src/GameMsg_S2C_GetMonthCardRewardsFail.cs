using System;

public class GameMsg_S2C_GetMonthCardRewardsFail : GameMsgBase
{
    public GameMsg_S2C_GetMonthCardRewardsFail() : base((UInt16)GameMsgCode.ResGetMonthCardRewardsFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetMonthCardRewardsFail();
    }
}

using System;

public class GameMsg_S2C_RequestMonthCardRes : GameMsgBase
{
    public GameMsg_S2C_RequestMonthCardRes() : base((UInt16)GameMsgCode.ResRequestMonthCard)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RequestMonthCardRes();
    }
}

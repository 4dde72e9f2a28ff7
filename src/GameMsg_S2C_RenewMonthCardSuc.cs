using System;

public class GameMsg_S2C_RenewMonthCardSuc : GameMsgBase
{
    public GameMsg_S2C_RenewMonthCardSuc() : base((UInt16)GameMsgCode.ResRenewMonthCardSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RenewMonthCardSuc();
    }
}

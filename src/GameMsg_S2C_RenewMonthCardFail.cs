using System;

public class GameMsg_S2C_RenewMonthCardFail : GameMsgBase
{
    public GameMsg_S2C_RenewMonthCardFail() : base((UInt16)GameMsgCode.ResRenewMonthCardFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RenewMonthCardFail();
    }
}

using System;

public class GameMsg_S2C_DredgeMonthCardSuc : GameMsgBase
{
    public GameMsg_S2C_DredgeMonthCardSuc() : base((UInt16)GameMsgCode.ResDredgeMonthCardSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_DredgeMonthCardSuc();
    }
}

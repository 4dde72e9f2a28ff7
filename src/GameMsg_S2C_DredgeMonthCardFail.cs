using System;

public class GameMsg_S2C_DredgeMonthCardFail : GameMsgBase
{
    public GameMsg_S2C_DredgeMonthCardFail() : base((UInt16)GameMsgCode.ResDredgeMonthCardFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_DredgeMonthCardFail();
    }
}

using System;

public class GameMsg_S2C_GetFirstPaymentRewardsRes : GameMsgBase
{
    public GameMsg_S2C_GetFirstPaymentRewardsRes() : base((UInt16)GameMsgCode.GetFirstPaymentRewardsRes)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetFirstPaymentRewardsRes();
    }
}

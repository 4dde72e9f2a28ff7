/*
 * Reports the couple red envelope gift info result. The class declares no fields, so its message
 * code is all it carries.
 */
using System;

public class GameMsg_S2C_GetCoupleRedEnvelopeGiftInfoResult : GameMsgBase
{
    public GameMsg_S2C_GetCoupleRedEnvelopeGiftInfoResult() : base((UInt16)GameMsgCode.ResGetCoupleRedEnvelopeGiftInfoResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetCoupleRedEnvelopeGiftInfoResult();
    }
}

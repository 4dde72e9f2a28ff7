/*
 * Reports the VIP check-in reissue result. It declares no fields, so only the message code
 * arrives.
 */
using System;

public class GameMsg_S2C_GetCheckInVipReissue : GameMsgBase
{
    public GameMsg_S2C_GetCheckInVipReissue() : base((UInt16)GameMsgCode.GetCheckInVipReissue)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetCheckInVipReissue();
    }
}

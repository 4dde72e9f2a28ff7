/*
 * Failure reply for moving a dancer to the audience, identified solely by its message code.
 */
using System;

public class GameMsg_S2C_SetDancerToAudienceFail : GameMsgBase
{
    public GameMsg_S2C_SetDancerToAudienceFail() : base((UInt16)GameMsgCode.ResSetDancerToAudienceFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SetDancerToAudienceFail();
    }
}

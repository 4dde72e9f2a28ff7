/*
 * Reports the result of dismissing a dance group by its message code only, with no payload fields
 * declared here.
 */
using System;

public class GameMsg_S2C_DismissDanceGroupResult : GameMsgBase
{
    public GameMsg_S2C_DismissDanceGroupResult() : base((UInt16)GameMsgCode.DismissDanceGroupResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_DismissDanceGroupResult();
    }
}

/*
 * Announces a dance group day change by its message code alone. It declares no fields and no
 * decode step.
 */
using System;

public class GameMsg_S2C_DanceGroupChangeDayNotify : GameMsgBase
{
    public GameMsg_S2C_DanceGroupChangeDayNotify() : base((UInt16)GameMsgCode.DanceGroupChangeDayNotify)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_DanceGroupChangeDayNotify();
    }
}

/*
 * Server message with no fields of its own; only its message code is meaningful.
 */
using System;

public class GameMsg_S2C_UpdateDanceGroupColorResult : GameMsgBase
{
    public GameMsg_S2C_UpdateDanceGroupColorResult() : base((UInt16)GameMsgCode.UpdateDanceGroupColorResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_UpdateDanceGroupColorResult();
    }
}

/*
 * Server message with no fields of its own; only its code is carried, and CreateMsg returns new
 * instances.
 */
using System;

public class GameMsg_S2C_UpdateCumulativeActivityState : GameMsgBase
{
    public GameMsg_S2C_UpdateCumulativeActivityState() : base((UInt16)GameMsgCode.UpdateCumulativeActivityState)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_UpdateCumulativeActivityState();
    }
}

/*
 * Server message with no fields of its own; only its message code is meaningful.
 */
using System;

public class GameMsg_S2C_SyncEffectState : GameMsgBase
{
    public GameMsg_S2C_SyncEffectState() : base((UInt16)GameMsgCode.SyncEffectState)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SyncEffectState();
    }
}

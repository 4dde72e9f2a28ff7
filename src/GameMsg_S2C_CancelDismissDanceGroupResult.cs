/*
 * Result notice for cancelling a dance group dismissal; it declares no fields and overrides no
 * decoding.
 */
using System;

public class GameMsg_S2C_CancelDismissDanceGroupResult : GameMsgBase
{
    public GameMsg_S2C_CancelDismissDanceGroupResult() : base((UInt16)GameMsgCode.CancelDismissDanceGroupResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_CancelDismissDanceGroupResult();
    }
}

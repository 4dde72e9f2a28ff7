/*
 * Carries no fields; CreateMsg returns a new instance tagged with the NotifyBeSeparated code.
 */
using System;

public class GameMsg_S2C_NotifyBeSeparated : GameMsgBase
{
    public GameMsg_S2C_NotifyBeSeparated() : base((UInt16)GameMsgCode.NotifyBeSeparated)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_NotifyBeSeparated();
    }
}

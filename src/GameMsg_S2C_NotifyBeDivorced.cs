/*
 * Carries no fields; CreateMsg returns a new instance tagged with the NotifyBeDivorced code.
 */
using System;

public class GameMsg_S2C_NotifyBeDivorced : GameMsgBase
{
    public GameMsg_S2C_NotifyBeDivorced() : base((UInt16)GameMsgCode.NotifyBeDivorced)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_NotifyBeDivorced();
    }
}

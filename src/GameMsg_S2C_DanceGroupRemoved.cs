/*
 * Tells the client a dance group was removed, using only its message code and no payload of its
 * own.
 */
using System;

public class GameMsg_S2C_DanceGroupRemoved : GameMsgBase
{
    public GameMsg_S2C_DanceGroupRemoved() : base((UInt16)GameMsgCode.DanceGroupRemoved)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_DanceGroupRemoved();
    }
}

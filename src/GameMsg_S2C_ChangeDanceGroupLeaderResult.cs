/*
 * Result notice for changing a dance group's leader; it declares no fields and overrides no
 * decoding.
 */
using System;

public class GameMsg_S2C_ChangeDanceGroupLeaderResult : GameMsgBase
{
    public GameMsg_S2C_ChangeDanceGroupLeaderResult() : base((UInt16)GameMsgCode.ChangeDanceGroupLeaderResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_ChangeDanceGroupLeaderResult();
    }
}

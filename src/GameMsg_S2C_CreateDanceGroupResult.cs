/*
 * Result notice for creating a dance group, with no payload fields or doDecode override.
 */
using System;

public class GameMsg_S2C_CreateDanceGroupResult : GameMsgBase
{
    public GameMsg_S2C_CreateDanceGroupResult() : base((UInt16)GameMsgCode.CreateDanceGroupResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_CreateDanceGroupResult();
    }
}

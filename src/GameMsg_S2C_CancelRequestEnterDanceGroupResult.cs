/*
 * Result notice for cancelling a dance group entry request, with no payload fields of its own.
 */
using System;

public class GameMsg_S2C_CancelRequestEnterDanceGroupResult : GameMsgBase
{
    public GameMsg_S2C_CancelRequestEnterDanceGroupResult() : base((UInt16)GameMsgCode.CancelRequestEnterResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_CancelRequestEnterDanceGroupResult();
    }
}

/*
 * Payload-free result message identified by RequestEnterDanceGroupResult; it decodes no fields of
 * its own.
 */
using System;

public class GameMsg_S2C_RequestEnterDanceGroupResult : GameMsgBase
{
    public GameMsg_S2C_RequestEnterDanceGroupResult() : base((UInt16)GameMsgCode.RequestEnterDanceGroupResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RequestEnterDanceGroupResult();
    }
}

/*
 * Payload-free result message identified by ReplyRequestEnterDanceGroupResult; it decodes no
 * fields of its own.
 */
using System;

public class GameMsg_S2C_ReplyRequestEnterDanceGroupResult : GameMsgBase
{
    public GameMsg_S2C_ReplyRequestEnterDanceGroupResult() : base((UInt16)GameMsgCode.ReplyRequestEnterDanceGroupResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_ReplyRequestEnterDanceGroupResult();
    }
}

/*
 * Payload-free result message identified by ReplyRequestListEnterDanceGroupResult; it decodes no
 * fields of its own.
 */
using System;

public class GameMsg_S2C_ReplyRequestListEnterDanceGroupResult : GameMsgBase
{
    public GameMsg_S2C_ReplyRequestListEnterDanceGroupResult() : base((UInt16)GameMsgCode.ReplyRequestListEnterDanceGroupResult)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_ReplyRequestListEnterDanceGroupResult();
    }
}

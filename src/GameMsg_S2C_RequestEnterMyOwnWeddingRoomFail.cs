/*
 * Payload-free failure reply for entering one's own wedding room; it carries only its code.
 */
using System;

public class GameMsg_S2C_RequestEnterMyOwnWeddingRoomFail : GameMsgBase
{
    public GameMsg_S2C_RequestEnterMyOwnWeddingRoomFail() : base((UInt16)GameMsgCode.ResRequestEnterMyOWnWeddingRoomFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RequestEnterMyOwnWeddingRoomFail();
    }
}

/*
 * Payload-free failure reply for creating an amusement room; it carries only its code.
 */
using System;

public class GameMsg_S2C_RequestCreateAmusementRoomFail : GameMsgBase
{
    public GameMsg_S2C_RequestCreateAmusementRoomFail() : base((UInt16)GameMsgCode.ResCreateAmusementRoomFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RequestCreateAmusementRoomFail();
    }
}

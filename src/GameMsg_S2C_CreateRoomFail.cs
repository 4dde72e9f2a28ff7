/*
 * Signals a failed room creation by its CreateRoomFail code alone and declares no fields or decode
 * step of its own.
 */
using System;

public class GameMsg_S2C_CreateRoomFail : GameMsgBase
{
    public GameMsg_S2C_CreateRoomFail() : base((UInt16)GameMsgCode.CreateRoomFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_CreateRoomFail();
    }
}

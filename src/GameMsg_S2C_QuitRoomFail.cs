/*
 * Payload-free failure notice for quitting a room; it carries only QuitRoomFail.
 */
using System;

public class GameMsg_S2C_QuitRoomFail : GameMsgBase
{
    public GameMsg_S2C_QuitRoomFail() : base((UInt16)GameMsgCode.QuitRoomFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_QuitRoomFail();
    }
}

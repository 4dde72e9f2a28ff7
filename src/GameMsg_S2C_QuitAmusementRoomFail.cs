/*
 * Payload-free failure notice for quitting an amusement room, identified only by its message code.
 */
using System;

public class GameMsg_S2C_QuitAmusementRoomFail : GameMsgBase
{
    public GameMsg_S2C_QuitAmusementRoomFail() : base((UInt16)GameMsgCode.ResQuitAmusementRoomFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_QuitAmusementRoomFail();
    }
}

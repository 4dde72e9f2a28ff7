/*
 * Payload-free success notice for quitting an amusement room, identified only by
 * ResQuitAmusementRoomSuccess.
 */
using System;

public class GameMsg_S2C_QuitAmusementRoomSuc : GameMsgBase
{
    public GameMsg_S2C_QuitAmusementRoomSuc() : base((UInt16)GameMsgCode.ResQuitAmusementRoomSuccess)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_QuitAmusementRoomSuc();
    }
}

/*
 * Failure notice for changing an amusement room's host, with no payload fields and no doDecode
 * override.
 */
using System;

public class GameMsg_S2C_ChangeAmusementRoomHostFail : GameMsgBase
{
    public GameMsg_S2C_ChangeAmusementRoomHostFail() : base((UInt16)GameMsgCode.ResChangeAmusementRoomHostFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_ChangeAmusementRoomHostFail();
    }
}

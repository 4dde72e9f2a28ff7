/*
 * Failure notice for changing amusement room info; it carries no fields and overrides no decoding.
 */
using System;

public class GameMsg_S2C_ChangeAmusementRoomInfoFail : GameMsgBase
{
    public GameMsg_S2C_ChangeAmusementRoomInfoFail() : base((UInt16)GameMsgCode.ResChangeAmusementRoomInfoFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_ChangeAmusementRoomInfoFail();
    }
}

/*
 * Payload-free message identified by ResAmusementRoomList; it decodes no fields of its own.
 */
using System;

public class GameMsg_S2C_RequestAmusementRoomListRes : GameMsgBase
{
    public GameMsg_S2C_RequestAmusementRoomListRes() : base((UInt16)GameMsgCode.ResAmusementRoomList)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RequestAmusementRoomListRes();
    }
}

/*
 * Reply with no fields that does not override doDecode; only GetRoomListRes identifies it.
 */
using System;

public class GameMsg_S2C_GetRoomListRes : GameMsgBase
{
    public GameMsg_S2C_GetRoomListRes() : base((UInt16)GameMsgCode.GetRoomListRes)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetRoomListRes();
    }
}

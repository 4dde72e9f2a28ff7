/*
 * Server message with no payload fields; receiving its code is the whole signal to the client.
 */
using System;

public class GameMsg_S2C_StartRoomSuc : GameMsgBase
{
    public GameMsg_S2C_StartRoomSuc() : base((UInt16)GameMsgCode.StartRoomSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_StartRoomSuc();
    }
}

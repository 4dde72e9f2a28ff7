/*
 * Reports a failed room entry by its EnterRoomFail code only, with no payload.
 */
using System;

public class GameMsg_S2C_EnterRoomFail : GameMsgBase
{
    public GameMsg_S2C_EnterRoomFail() : base((UInt16)GameMsgCode.EnterRoomFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_EnterRoomFail();
    }
}

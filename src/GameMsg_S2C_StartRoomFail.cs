/*
 * Server message with no payload fields of its own; only its message code carries meaning.
 */
using System;

public class GameMsg_S2C_StartRoomFail : GameMsgBase
{
    public GameMsg_S2C_StartRoomFail() : base((UInt16)GameMsgCode.StartRoomFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_StartRoomFail();
    }
}

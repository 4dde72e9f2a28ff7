/*
 * Payload-free failure notice for leaving a live room; it carries only its code.
 */
using System;

public class GameMsg_S2C_QuitLiveRoomFail : GameMsgBase
{
    public GameMsg_S2C_QuitLiveRoomFail() : base((UInt16)GameMsgCode.ResQuitLiveRoomFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_QuitLiveRoomFail();
    }
}

/*
 * Payload-free failure notice for quitting a wedding room, identified only by its code.
 */
using System;

public class GameMsg_S2C_QuitWeddingRoomFail : GameMsgBase
{
    public GameMsg_S2C_QuitWeddingRoomFail() : base((UInt16)GameMsgCode.ResQuitWeddingRoomFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_QuitWeddingRoomFail();
    }
}

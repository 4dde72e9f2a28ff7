/*
 * Payload-free success notice for quitting a wedding room, identified only by its code.
 */
using System;

public class GameMsg_S2C_QuitWeddingRoomSuc : GameMsgBase
{
    public GameMsg_S2C_QuitWeddingRoomSuc() : base((UInt16)GameMsgCode.ResQuitWeddingRoomSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_QuitWeddingRoomSuc();
    }
}

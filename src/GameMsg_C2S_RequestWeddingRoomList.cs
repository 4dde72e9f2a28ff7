/*
 * Fieldless request tagged MSG_C2S_RequestWeddingRoomList, with no encoder override and no
 * factory.
 */
using System;

public class GameMsg_C2S_RequestWeddingRoomList : GameMsgBase
{
    public GameMsg_C2S_RequestWeddingRoomList() : base((UInt16)GameMsgType.MSG_C2S_RequestWeddingRoomList)
    {
    }
}

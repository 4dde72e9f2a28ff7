/*
 * Live room creation failure notice with no payload fields and no doDecode override.
 */
using System;

public class GameMsg_S2C_CreateLiveRoomFail : GameMsgBase
{
    public GameMsg_S2C_CreateLiveRoomFail() : base((UInt16)GameMsgCode.ResCreateLiveRoomFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_CreateLiveRoomFail();
    }
}

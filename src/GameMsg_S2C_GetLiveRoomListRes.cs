/*
 * Reply with no fields that does not override doDecode; only the S2CGetLiveRoomList code
 * identifies it.
 */
using System;

public class GameMsg_S2C_GetLiveRoomListRes : GameMsgBase
{
    public GameMsg_S2C_GetLiveRoomListRes() : base((UInt16)GameMsgCode.S2CGetLiveRoomList)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetLiveRoomListRes();
    }
}

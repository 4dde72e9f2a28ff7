/*
 * Reply with no fields that does not override doDecode; it is identified only by
 * ResGetLiveRoomHotList.
 */
using System;

public class GameMsg_S2C_GetLiveRoomHotListRes : GameMsgBase
{
    public GameMsg_S2C_GetLiveRoomHotListRes() : base((UInt16)GameMsgCode.ResGetLiveRoomHotList)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetLiveRoomHotListRes();
    }
}

/*
 * Server message with no fields of its own; only its message code is carried.
 */
using System;

public class GameMsg_S2C_UpdateLiveRoomDancerFail : GameMsgBase
{
    public GameMsg_S2C_UpdateLiveRoomDancerFail() : base((UInt16)GameMsgCode.ResSetDancerToAudienceTimeSec)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_UpdateLiveRoomDancerFail();
    }
}

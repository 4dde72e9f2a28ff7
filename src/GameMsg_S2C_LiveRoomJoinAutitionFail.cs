/*
 * Carries no fields; CreateMsg returns a new instance tagged with ResLiveRoomJoinAutitionFail.
 */
using System;

public class GameMsg_S2C_LiveRoomJoinAutitionFail : GameMsgBase
{
    public GameMsg_S2C_LiveRoomJoinAutitionFail() : base((UInt16)GameMsgCode.ResLiveRoomJoinAutitionFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_LiveRoomJoinAutitionFail();
    }
}

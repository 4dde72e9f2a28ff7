/*
 * Reply with no fields that does not override doDecode; its ResGetLiveRoomScoreList code is its
 * whole content.
 */
using System;

public class GameMsg_S2C_GetLiveRoomScoreListRes : GameMsgBase
{
    public GameMsg_S2C_GetLiveRoomScoreListRes() : base((UInt16)GameMsgCode.ResGetLiveRoomScoreList)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetLiveRoomScoreListRes();
    }
}

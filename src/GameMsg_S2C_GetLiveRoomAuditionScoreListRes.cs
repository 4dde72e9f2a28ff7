/*
 * Reply with no fields that does not override doDecode; the ResGetLiveRoomAuditionScoreList code
 * is all it carries.
 */
using System;

public class GameMsg_S2C_GetLiveRoomAuditionScoreListRes : GameMsgBase
{
    public GameMsg_S2C_GetLiveRoomAuditionScoreListRes() : base((UInt16)GameMsgCode.ResGetLiveRoomAuditionScoreList)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_GetLiveRoomAuditionScoreListRes();
    }
}

/*
 * Reports a failed live room entry by its message code alone, with no payload declared.
 */
using System;

public class GameMsg_S2C_EnterLiveRoomFail : GameMsgBase
{
    public GameMsg_S2C_EnterLiveRoomFail() : base((UInt16)GameMsgCode.ResEnterLiveRoomFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_EnterLiveRoomFail();
    }
}

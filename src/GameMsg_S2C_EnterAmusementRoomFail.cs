/*
 * Reports a failed entry into an amusement room through its message code only, with no fields or
 * decode step.
 */
using System;

public class GameMsg_S2C_EnterAmusementRoomFail : GameMsgBase
{
    public GameMsg_S2C_EnterAmusementRoomFail() : base((UInt16)GameMsgCode.ResEnterAmusementRoomFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_EnterAmusementRoomFail();
    }
}

/*
 * Reports a failed wedding room entry through its message code alone, with no fields or decode
 * step.
 */
using System;

public class GameMsg_S2C_EnterWeddingRoomFail : GameMsgBase
{
    public GameMsg_S2C_EnterWeddingRoomFail() : base((UInt16)GameMsgCode.ResEnterWeddingRoomFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_EnterWeddingRoomFail();
    }
}

/*
 * Live room close failure notice with no payload fields and no doDecode override.
 */
using System;

public class GameMsg_S2C_CloseLiveRoomFail : GameMsgBase
{
    public GameMsg_S2C_CloseLiveRoomFail() : base((UInt16)GameMsgCode.ResCloseLiveRoomFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_CloseLiveRoomFail();
    }
}

/*
 * Live room close success notice with no payload fields and no doDecode override.
 */
using System;

public class GameMsg_S2C_CloseLiveRoomSuc : GameMsgBase
{
    public GameMsg_S2C_CloseLiveRoomSuc() : base((UInt16)GameMsgCode.ResCloseLiveRoomSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_CloseLiveRoomSuc();
    }
}

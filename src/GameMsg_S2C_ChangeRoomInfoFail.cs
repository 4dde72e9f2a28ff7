/*
 * Room info change failure notice with no payload fields and no doDecode override.
 */
using System;

public class GameMsg_S2C_ChangeRoomInfoFail : GameMsgBase
{
    public GameMsg_S2C_ChangeRoomInfoFail() : base((UInt16)GameMsgCode.S2CChangeRoomInfoFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_ChangeRoomInfoFail();
    }
}

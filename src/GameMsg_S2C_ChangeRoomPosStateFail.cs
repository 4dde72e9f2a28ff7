/*
 * Failure notice for changing a room position's state, with no payload fields or doDecode
 * override.
 */
using System;

public class GameMsg_S2C_ChangeRoomPosStateFail : GameMsgBase
{
    public GameMsg_S2C_ChangeRoomPosStateFail() : base((UInt16)GameMsgCode.S2CChangeRoomPosStateFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_ChangeRoomPosStateFail();
    }
}

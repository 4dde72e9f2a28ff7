/*
 * Failure notice for changing a wedding room password, with no payload fields or decoding
 * override.
 */
using System;

public class GameMsg_S2C_ChangeWeddingRoomPwdFail : GameMsgBase
{
    public GameMsg_S2C_ChangeWeddingRoomPwdFail() : base((UInt16)GameMsgCode.ResChangeWeddingRoomPwdFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_ChangeWeddingRoomPwdFail();
    }
}

/*
 * Room password prompt carrying only its message code; it defines no fields and no decode.
 */
using System;

public class GameMsg_S2C_RoomRequriePwd : GameMsgBase
{
    public GameMsg_S2C_RoomRequriePwd() : base((UInt16)GameMsgCode.RoomRequriePwd)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RoomRequriePwd();
    }
}

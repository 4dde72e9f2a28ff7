/*
 * Payload-free message identified by the ResTryEnterAmusementRoom code; it decodes no fields of
 * its own.
 */
using System;

public class GameMsg_S2C_RequestAmusementRoomPwd : GameMsgBase
{
    public GameMsg_S2C_RequestAmusementRoomPwd() : base((UInt16)GameMsgCode.ResTryEnterAmusementRoom)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_RequestAmusementRoomPwd();
    }
}

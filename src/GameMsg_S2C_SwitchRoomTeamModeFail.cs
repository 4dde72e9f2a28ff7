/*
 * Server message without payload fields; receiving its code is the whole signal, and CreateMsg
 * makes fresh instances.
 */
using System;

public class GameMsg_S2C_SwitchRoomTeamModeFail : GameMsgBase
{
    public GameMsg_S2C_SwitchRoomTeamModeFail() : base((UInt16)GameMsgCode.SwitchRoomTeamModeFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SwitchRoomTeamModeFail();
    }
}

/*
 * Carries no fields; CreateMsg returns a new instance tagged with the JoinRoomTeamFail code.
 */
using System;

public class GameMsg_S2C_JoinRoomTeamFail : GameMsgBase
{
    public GameMsg_S2C_JoinRoomTeamFail() : base((UInt16)GameMsgCode.JoinRoomTeamFail)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_JoinRoomTeamFail();
    }
}

using System;

public class GameMsg_S2C_JoinRoomTeamSuc : GameMsgBase
{
    public GameMsg_S2C_JoinRoomTeamSuc() : base((UInt16)GameMsgCode.JoinRoomTeamSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_JoinRoomTeamSuc();
    }
}

using System;

public class GameMsg_S2C_SwitchRoomTeamModeSuc : GameMsgBase
{
    public GameMsg_S2C_SwitchRoomTeamModeSuc() : base((UInt16)GameMsgCode.SwitchRoomTeamModeSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_SwitchRoomTeamModeSuc();
    }
}

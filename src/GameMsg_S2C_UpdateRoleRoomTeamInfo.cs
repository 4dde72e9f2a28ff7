using System;

public class GameMsg_S2C_UpdateRoleRoomTeamInfo : GameMsgBase
{
    public GameMsg_S2C_UpdateRoleRoomTeamInfo() : base((UInt16)GameMsgCode.UpdateRoleRoomTeamInfo)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_UpdateRoleRoomTeamInfo();
    }
}

using System;

public class GameMsg_S2C_UpdateWholeRoomTeamInfo : GameMsgBase
{
    public GameMsg_S2C_UpdateWholeRoomTeamInfo() : base((UInt16)GameMsgCode.UpdateWholeRoomTeamInfo)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_UpdateWholeRoomTeamInfo();
    }
}

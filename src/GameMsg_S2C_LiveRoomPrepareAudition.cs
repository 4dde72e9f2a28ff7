using System;

public class GameMsg_S2C_LiveRoomPrepareAudition : GameMsgBase
{
    public GameMsg_S2C_LiveRoomPrepareAudition() : base((UInt16)GameMsgCode.ResLiveRoomPrepareAudition)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_LiveRoomPrepareAudition();
    }
}

using System;

public class GameMsg_S2C_UpdateLiveRoomDancerSuc : GameMsgBase
{
    public GameMsg_S2C_UpdateLiveRoomDancerSuc() : base((UInt16)GameMsgCode.ResDelLiveRoomDancerSuc)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_UpdateLiveRoomDancerSuc();
    }
}

using System;

public class GameMsg_S2C_LiveRoomEnterAudience : GameMsgBase
{
    public GameMsg_S2C_LiveRoomEnterAudience() : base((UInt16)GameMsgCode.ResLiveRoomEnterAudience)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_LiveRoomEnterAudience();
    }
}

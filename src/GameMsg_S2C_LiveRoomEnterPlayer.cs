using System;

public class GameMsg_S2C_LiveRoomEnterPlayer : GameMsgBase
{
    public GameMsg_S2C_LiveRoomEnterPlayer() : base((UInt16)GameMsgCode.ResLiveRoomEnterPlayer)
    {
    }

    public static GameMsgBase CreateMsg()
    {
        return new GameMsg_S2C_LiveRoomEnterPlayer();
    }
}
